/*
 * Provides a WinForms control for editing one valve pretreatment instruction, which must be an
 * InstructionValve because the constructor casts it to reach its Offset, SamplerPosition, VialPlus
 * and TrayPlus parts. The constructor builds the controls, selects a help topic from the sampler
 * capabilities and binds each editor to a property of the instruction or one of those parts, so
 * edits are written back as soon as a value changes. Three ValueChanged handlers then show, hide,
 * enable or disable panels and editors from the selected option indexes. The valve handler calls
 * the source handler when its draw option is chosen. When visibility changes, the control resizes
 * itself to the panels that the sampler type uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// Summary description for PTValve.
    /// </summary>
    public class PTValve : SamplerPTBase
    {
        /// <summary>
        /// Container for designer components; Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region UI Controls
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Holds the source option set with the location, vial, tray, plate, row and column
        /// editors; the valve handler shows it only for valve index 3.
        /// </summary>
        private Panel panelFrom;
        private UltraLabel ultraLabelFrom;
        private UltraLabel ultraLabelFromSampleColumn;
        private UltraLabel ultraLabelFromSampleRow;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFromLocation;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFromSamplePlate;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromVial;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFromSampleTray;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromSampleTray;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromSampleColumn;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromSamplePlate;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromSampleRow;
        private UltraOptionSet ultraOptionSetFrom;
        /// <summary>
        /// Holds the valve function option set; it is the only panel whose width counts toward the
        /// control width for a dual loop sampler.
        /// </summary>
        private Panel panelValve;
        private UltraLabel ultraLabelValve;
        private UltraOptionSet ultraOptionSetValve;
        /// <summary>
        /// Holds the offset mode and value editors; its visibility is set by both the valve handler
        /// and the source handler.
        /// </summary>
        private Panel panelOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffsetUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorUseOffset;
        private UltraOptionSet ultraOptionSetUseOffset;
        /// <summary>
        /// Holds the time editor bound to the instruction's Time; it is visible only together with
        /// panelFrom.
        /// </summary>
        private Panel panelFor;
        private UltraLabel ultraLabelFor;
        private UltraLabel ultraLabelForUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFor;
        private System.Windows.Forms.HelpProvider helpProviderPTUI;
        /// <summary>
        /// Hidden together with the tray, plate, row and column fields when the sampler is an ALS.
        /// </summary>
        private UltraLabel ultraLabelWidthFix;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        #endregion

        /// <summary>
        /// Initializes the base with the instruction and its grid, then builds the UI and data
        /// bindings; a non-InstructionValve instruction throws InvalidCastException at the first
        /// cast below.
        /// </summary>
        public PTValve(PretreatmentInstrBaseType instruction, 
            UltraGrid PretreatmentUltraGrid) :
            base(instruction, PretreatmentUltraGrid)
        {
            // Must run before any binding below, because the bindings reference controls that it
            // creates.
            InitializeComponent();
            // An ALS gets its own help topic; every other sampler gets the HiPALS topic, applied
            // both through the base helper and to each editor.
            if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                InitializeHelp(helpProviderPTUI, "LC_ALS_Pretreatment_Valve.htm");
                SetHelpKeywords("LC_ALS_Pretreatment_Valve.htm");
            }
            else
            {
                InitializeHelp(helpProviderPTUI, "LC_HiPALS_Pretreatment_Valve.htm");
                SetHelpKeywords("LC_HiPALS_Pretreatment_Valve.htm");
            }

            #region UI Controls Mapping
            // Every binding below passes formattingEnabled true and OnPropertyChanged, so each
            // change in a control is pushed to the bound object at once rather than on validation.
            System.Windows.Forms.BindingSource bindingSource1 =
                CreateBindingSource(instruction);

            // The option list comes from the device capability, so the number of choices, and with
            // it the height computed in PTValve_VisibleChanged, depends on the sampler.
            ultraOptionSetValve.DataSource = SamplerPretreatment.GetSamplerValveEnumStringList(DeviceCapability);
            ultraOptionSetValve.DisplayMember = "DisplayText";
            ultraOptionSetValve.ValueMember = "Value";
            this.ultraOptionSetValve.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSource1, "ValveFunc", true, 
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            ultraOptionSetFrom.DataSource = SamplerPretreatment.GetSamplerValveSourceEnumStringList(DeviceCapability);
            ultraOptionSetFrom.DisplayMember = "DisplayText";
            ultraOptionSetFrom.ValueMember = "Value";
            this.ultraOptionSetFrom.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSource1, "Source", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.ultraNumericEditorFor.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSource1, "Time", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            System.Windows.Forms.BindingSource bindingSourcOffset =
                CreateBindingSource(((InstructionValve)instruction).Offset);
            // A child source on the "Offset" member of the instruction binding follows whatever
            // Offset the instruction exposes; both offset controls bind through it.
            System.Windows.Forms.BindingSource ChildbindingSource1 =
                new System.Windows.Forms.BindingSource(bindingSource1, "Offset");
            ultraOptionSetUseOffset.DataSource = SamplerPretreatment.GetSamplerOffsetEnumStringList();
            ultraOptionSetUseOffset.DisplayMember = "DisplayText";
            ultraOptionSetUseOffset.ValueMember = "Value";
            this.ultraOptionSetUseOffset.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", ChildbindingSource1, "OffsetMode", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorUseOffset.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", ChildbindingSource1, "OffsetValue", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // The location text editor edits SamplerPosition through its UILocationString
            // property.
            System.Windows.Forms.BindingSource bindingSourcSource =
               CreateBindingSource(((InstructionValve)instruction).SamplerPosition);
            this.ultraTextEditorFromLocation.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSourcSource, "UILocationString", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // The vial editor edits VialPlus.VialNumber; the source handler enables it only for
            // source index 4.
            System.Windows.Forms.BindingSource bindingSourceSourceVial =
                CreateBindingSource(((InstructionValve)instruction).VialPlus);
            this.ultraNumericEditorFromVial.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSourceSourceVial, "VialNumber", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // One binding source feeds four editors, one each for Tray, Unit, Row and Column of
            // TrayPlus; the source handler enables them only together, for source index 5.
            System.Windows.Forms.BindingSource bindingSourceSourceTray =
                CreateBindingSource(((InstructionValve)instruction).TrayPlus);
            this.ultraNumericEditorFromSampleTray.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSourceSourceTray, "Tray", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorFromSamplePlate.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSourceSourceTray, "Unit", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorFromSampleRow.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSourceSourceTray, "Row", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorFromSampleColumn.DataBindings.Add(
                new System.Windows.Forms.Binding("Value", bindingSourceSourceTray, "Column", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            #endregion
        }

        /// <summary>
        /// Gives the control and each of its editable children the same help keyword, replacing any
        /// keyword the designer loaded from resources, so F1 on any field opens the one topic.
        /// </summary>
        private void SetHelpKeywords(string helpTopic)
        {
            Control[] helpControls = new Control[]
            {
                this,
                ultraOptionSetValve,
                ultraOptionSetFrom,
                ultraTextEditorFromLocation,
                ultraNumericEditorFromVial,
                ultraNumericEditorFromSampleTray,
                ultraNumericEditorFromSamplePlate,
                ultraNumericEditorFromSampleRow,
                ultraNumericEditorFromSampleColumn,
                ultraNumericEditorFor,
                ultraOptionSetUseOffset,
                ultraNumericEditorUseOffset
            };
            foreach (Control helpControl in helpControls)
            {
                helpProviderPTUI.SetHelpKeyword(helpControl, helpTopic);
            }
        }

        /// <summary>
        /// Resizes the control for the sampler type each time visibility changes. The three checks
        /// are separate ifs, so when more than one capability flag is true the last matching branch
        /// sets the size. Example for an ALS: valve, from and for panels 100, 150 and 80 wide with
        /// a margin of 3 give 330 + 24 + 10 = 364; an option set top of 20 with 6 items and a top
        /// margin of 3 gives a height of 20 + 150 + 12 = 182.
        /// </summary>
        private void PTValve_VisibleChanged(object sender, EventArgs e)
        {
            // An ALS hides the tray, plate, row and column fields, and its width leaves out the
            // offset panel.
            if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                //tray plate row column
                ultraLabelFromSampleTray.Visible = false;
                ultraLabelFromSamplePlate.Visible = false;
                ultraLabelFromSampleRow.Visible = false;
                ultraLabelFromSampleColumn.Visible = false;
                ultraNumericEditorFromSampleTray.Visible = false;
                ultraNumericEditorFromSamplePlate.Visible = false;
                ultraNumericEditorFromSampleRow.Visible = false;
                ultraNumericEditorFromSampleColumn.Visible = false;
                ultraLabelWidthFix.Visible = false;

                this.Width = panelValve.Width + panelFrom.Width + panelFor.Width + 8 * tableLayoutPanel1.Margin.Left + 10;
                this.Height = this.ultraOptionSetFrom.Top + this.ultraOptionSetFrom.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top;
            }
            // Includes the offset panel in the width and takes the taller of the tray editor
            // bottom and the source option list for the height.
            if (DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop)
            {
                this.Width = panelValve.Width + panelFrom.Width + panelFor.Width + panelOffset.Width + 4 * tableLayoutPanel1.Margin.Left + 10;
                if (ultraNumericEditorFromSampleTray.Bottom + 4 > this.ultraOptionSetFrom.Top + this.ultraOptionSetFrom.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top)
                    this.Height = ultraNumericEditorFromSampleTray.Bottom + 4 * tableLayoutPanel1.Margin.Top;
                else
                    this.Height = this.ultraOptionSetFrom.Top + this.ultraOptionSetFrom.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top;
            }
            // Only the valve panel counts here, so the width ignores the source, time and offset
            // panels.
            if (DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                this.Width = panelValve.Width  + 4 * tableLayoutPanel1.Margin.Left + 10;
                this.Height = this.ultraOptionSetValve.Top + this.ultraOptionSetValve.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top;
            }
        }

        /// <summary>
        /// Sets which source editors are usable from the checked index; the case comments name the
        /// choices. An index outside 0–5, such as -1 when nothing is checked, matches no case and
        /// leaves the controls as they are. The offset panel is shown only on a HiPALS, and only
        /// for indexes 0, 1, 4 and 5.
        /// </summary>
        private void ultraOptionSetFrom_ValueChanged(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(ultraOptionSetFrom.CheckedIndex))
            {
                case 0:	// none                    
                    ultraTextEditorFromLocation.Enabled = false;
                    ultraLabelFromSampleTray.Enabled = false;
                    ultraLabelFromSamplePlate.Enabled = false;
                    ultraLabelFromSampleRow.Enabled = false;
                    ultraLabelFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromSampleTray.Enabled = false;
                    ultraNumericEditorFromSamplePlate.Enabled = false;
                    ultraNumericEditorFromSampleRow.Enabled = false;
                    ultraNumericEditorFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromVial.Enabled = false;
                    // No source editor is enabled here, yet a HiPALS still shows the offset panel.
                    if (DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                        panelOffset.Visible = true;
                    else
                        panelOffset.Visible = false;
                    break;
                // Enables only the free-text location editor.
                case 1:	// location
                    if (DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                        panelOffset.Visible = true;
                    else
                        panelOffset.Visible = false;
                    ultraTextEditorFromLocation.Enabled = true;
                    ultraLabelFromSampleTray.Enabled = false;
                    ultraLabelFromSamplePlate.Enabled = false;
                    ultraLabelFromSampleRow.Enabled = false;
                    ultraLabelFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromSampleTray.Enabled = false;
                    ultraNumericEditorFromSamplePlate.Enabled = false;
                    ultraNumericEditorFromSampleRow.Enabled = false;
                    ultraNumericEditorFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromVial.Enabled = false;
                    break;
                // Indexes 2 and 3 disable every source editor and always hide the offset panel,
                // whatever the sampler.
                case 2:	// waste
                    panelOffset.Visible = false;
                    ultraTextEditorFromLocation.Enabled = false;
                    ultraLabelFromSampleTray.Enabled = false;
                    ultraLabelFromSamplePlate.Enabled = false;
                    ultraLabelFromSampleRow.Enabled = false;
                    ultraLabelFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromSampleTray.Enabled = false;
                    ultraNumericEditorFromSamplePlate.Enabled = false;
                    ultraNumericEditorFromSampleRow.Enabled = false;
                    ultraNumericEditorFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromVial.Enabled = false;
                    break;
                case 3:	// syringe
                    panelOffset.Visible = false;
                    ultraTextEditorFromLocation.Enabled = false;
                    ultraLabelFromSampleTray.Enabled = false;
                    ultraLabelFromSamplePlate.Enabled = false;
                    ultraLabelFromSampleRow.Enabled = false;
                    ultraLabelFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromSampleTray.Enabled = false;
                    ultraNumericEditorFromSamplePlate.Enabled = false;
                    ultraNumericEditorFromSampleRow.Enabled = false;
                    ultraNumericEditorFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromVial.Enabled = false;
                    break;
                // Enables only the vial number editor.
                case 4:	// vial
                    if (DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                        panelOffset.Visible = true;
                    else
                        panelOffset.Visible = false;
                    ultraNumericEditorFromVial.Enabled = true;
                    ultraTextEditorFromLocation.Enabled = false;
                    ultraLabelFromSampleTray.Enabled = false;
                    ultraLabelFromSamplePlate.Enabled = false;
                    ultraLabelFromSampleRow.Enabled = false;
                    ultraLabelFromSampleColumn.Enabled = false;
                    ultraNumericEditorFromSampleTray.Enabled = false;
                    ultraNumericEditorFromSamplePlate.Enabled = false;
                    ultraNumericEditorFromSampleRow.Enabled = false;
                    ultraNumericEditorFromSampleColumn.Enabled = false;
                    break;
                // Enables the tray, plate, row and column editors and their labels together, and
                // disables the location and vial editors.
                case 5:	// sample
                    if (DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                        panelOffset.Visible = true;
                    else
                        panelOffset.Visible = false;
                    ultraLabelFromSampleTray.Enabled = true;
                    ultraLabelFromSamplePlate.Enabled = true;
                    ultraLabelFromSampleRow.Enabled = true;
                    ultraLabelFromSampleColumn.Enabled = true;
                    ultraNumericEditorFromSampleTray.Enabled = true;
                    ultraNumericEditorFromSamplePlate.Enabled = true;
                    ultraNumericEditorFromSampleRow.Enabled = true;
                    ultraNumericEditorFromSampleColumn.Enabled = true;
                    ultraTextEditorFromLocation.Enabled = false;
                    ultraNumericEditorFromVial.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Index 1 enables the offset value editor and its unit label, and index 0 disables them;
        /// any other index changes nothing.
        /// </summary>
        private void ultraOptionSetUseOffset_ValueChanged(object sender, EventArgs e)
        {
            switch (ultraOptionSetUseOffset.CheckedIndex) // offset
            {
                case 0: // default
                    this.ultraNumericEditorUseOffset.Enabled = false;
                    ultraLabelUseOffsetUnit.Enabled = false;
                    break;

                case 1: // user
                    this.ultraNumericEditorUseOffset.Enabled = true;
                    ultraLabelUseOffsetUnit.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Indexes 0 to 2 hide the source, time and offset panels. Index 3 shows source and time,
        /// then reruns the source handler so that offset visibility and the enabled editors match
        /// the current source again. Without that call, an offset panel hidden by an earlier valve
        /// choice would stay hidden.
        /// </summary>
        private void ultraOptionSetValve_ValueChanged(object sender, EventArgs e)
        {
            switch (ultraOptionSetValve.CheckedIndex) 
            {
                case 0:	// bypass
                    panelFrom.Visible = false;
                    panelFor.Visible = false;
                    panelOffset.Visible = false;
                    break;
                case 1:	// mainpass
                    panelFrom.Visible = false;
                    panelFor.Visible = false;
                    panelOffset.Visible = false;
                    break;
                case 2:	// flush
                    panelFrom.Visible = false;
                    panelFor.Visible = false;
                    panelOffset.Visible = false;
                    break;
                case 3:	// draw
                    panelFrom.Visible = true;
                    panelFor.Visible = true;
                    // The source handler reads only control state and ignores sender and e, so
                    // passing nulls is fine.
                    ultraOptionSetFrom_ValueChanged(null, null);
                    break;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls, loads their localized text, layout and help settings from
        /// resources, and places the valve, source, time and offset panels in table columns 0 to 3.
        /// It also hooks the three ValueChanged handlers and VisibleChanged, and sets input masks:
        /// up to three signed digits for the vial, one for tray and plate, two for row and column,
        /// a signed double with one decimal for the offset, and a double with no decimals for the
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTValve));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFrom = new System.Windows.Forms.Panel();
            this.ultraLabelWidthFix = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFrom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFromSampleColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFromSampleRow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorFromLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFromSamplePlate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFromVial = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFromSampleTray = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFromSampleTray = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFromSampleColumn = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFromSamplePlate = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFromSampleRow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetFrom = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelValve = new System.Windows.Forms.Panel();
            this.ultraLabelValve = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetValve = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelOffset = new System.Windows.Forms.Panel();
            this.ultraLabelUseOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelUseOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorUseOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetUseOffset = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelFor = new System.Windows.Forms.Panel();
            this.ultraLabelFor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFromLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromVial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleTray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSamplePlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFrom)).BeginInit();
            this.panelValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetValve)).BeginInit();
            this.panelOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).BeginInit();
            this.panelFor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.panelFrom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelValve, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelOffset, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelFor, 2, 0);
            this.helpProviderPTUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderPTUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // panelFrom
            // 
            resources.ApplyResources(this.panelFrom, "panelFrom");
            this.panelFrom.Controls.Add(this.ultraLabelWidthFix);
            this.panelFrom.Controls.Add(this.ultraLabel2);
            this.panelFrom.Controls.Add(this.ultraLabel1);
            this.panelFrom.Controls.Add(this.ultraLabelFrom);
            this.panelFrom.Controls.Add(this.ultraLabelFromSampleColumn);
            this.panelFrom.Controls.Add(this.ultraLabelFromSampleRow);
            this.panelFrom.Controls.Add(this.ultraTextEditorFromLocation);
            this.panelFrom.Controls.Add(this.ultraLabelFromSamplePlate);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromVial);
            this.panelFrom.Controls.Add(this.ultraLabelFromSampleTray);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleTray);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleColumn);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromSamplePlate);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleRow);
            this.panelFrom.Controls.Add(this.ultraOptionSetFrom);
            this.helpProviderPTUI.SetHelpKeyword(this.panelFrom, resources.GetString("panelFrom.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelFrom.HelpNavigator"))));
            this.panelFrom.Name = "panelFrom";
            this.helpProviderPTUI.SetShowHelp(this.panelFrom, ((bool)(resources.GetObject("panelFrom.ShowHelp"))));
            // 
            // ultraLabelWidthFix
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWidthFix, resources.GetString("ultraLabelWidthFix.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWidthFix, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWidthFix.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelWidthFix, "ultraLabelWidthFix");
            this.ultraLabelWidthFix.Name = "ultraLabelWidthFix";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelWidthFix, ((bool)(resources.GetObject("ultraLabelWidthFix.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraLabelFrom
            // 
            resources.ApplyResources(this.ultraLabelFrom, "ultraLabelFrom");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFrom, resources.GetString("ultraLabelFrom.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFrom.HelpNavigator"))));
            this.ultraLabelFrom.Name = "ultraLabelFrom";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFrom, ((bool)(resources.GetObject("ultraLabelFrom.ShowHelp"))));
            // 
            // ultraLabelFromSampleColumn
            // 
            resources.ApplyResources(this.ultraLabelFromSampleColumn, "ultraLabelFromSampleColumn");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSampleColumn, resources.GetString("ultraLabelFromSampleColumn.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSampleColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSampleColumn.HelpNavigator"))));
            this.ultraLabelFromSampleColumn.Name = "ultraLabelFromSampleColumn";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSampleColumn, ((bool)(resources.GetObject("ultraLabelFromSampleColumn.ShowHelp"))));
            // 
            // ultraLabelFromSampleRow
            // 
            resources.ApplyResources(this.ultraLabelFromSampleRow, "ultraLabelFromSampleRow");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSampleRow, resources.GetString("ultraLabelFromSampleRow.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSampleRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSampleRow.HelpNavigator"))));
            this.ultraLabelFromSampleRow.Name = "ultraLabelFromSampleRow";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSampleRow, ((bool)(resources.GetObject("ultraLabelFromSampleRow.ShowHelp"))));
            // 
            // ultraTextEditorFromLocation
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorFromLocation, resources.GetString("ultraTextEditorFromLocation.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraTextEditorFromLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFromLocation.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorFromLocation, "ultraTextEditorFromLocation");
            this.ultraTextEditorFromLocation.Name = "ultraTextEditorFromLocation";
            this.helpProviderPTUI.SetShowHelp(this.ultraTextEditorFromLocation, ((bool)(resources.GetObject("ultraTextEditorFromLocation.ShowHelp"))));
            // 
            // ultraLabelFromSamplePlate
            // 
            resources.ApplyResources(this.ultraLabelFromSamplePlate, "ultraLabelFromSamplePlate");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSamplePlate, resources.GetString("ultraLabelFromSamplePlate.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSamplePlate.HelpNavigator"))));
            this.ultraLabelFromSamplePlate.Name = "ultraLabelFromSamplePlate";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSamplePlate, ((bool)(resources.GetObject("ultraLabelFromSamplePlate.ShowHelp"))));
            // 
            // ultraNumericEditorFromVial
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromVial, resources.GetString("ultraNumericEditorFromVial.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromVial, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromVial.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorFromVial, "ultraNumericEditorFromVial");
            this.ultraNumericEditorFromVial.MaskInput = "-nnn";
            this.ultraNumericEditorFromVial.Name = "ultraNumericEditorFromVial";
            this.ultraNumericEditorFromVial.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromVial, ((bool)(resources.GetObject("ultraNumericEditorFromVial.ShowHelp"))));
            this.ultraNumericEditorFromVial.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraLabelFromSampleTray
            // 
            resources.ApplyResources(this.ultraLabelFromSampleTray, "ultraLabelFromSampleTray");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSampleTray, resources.GetString("ultraLabelFromSampleTray.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSampleTray.HelpNavigator"))));
            this.ultraLabelFromSampleTray.Name = "ultraLabelFromSampleTray";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSampleTray, ((bool)(resources.GetObject("ultraLabelFromSampleTray.ShowHelp"))));
            // 
            // ultraNumericEditorFromSampleTray
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleTray, resources.GetString("ultraNumericEditorFromSampleTray.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromSampleTray.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorFromSampleTray, "ultraNumericEditorFromSampleTray");
            this.ultraNumericEditorFromSampleTray.MaskInput = "-n";
            this.ultraNumericEditorFromSampleTray.Name = "ultraNumericEditorFromSampleTray";
            this.ultraNumericEditorFromSampleTray.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromSampleTray, ((bool)(resources.GetObject("ultraNumericEditorFromSampleTray.ShowHelp"))));
            this.ultraNumericEditorFromSampleTray.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraNumericEditorFromSampleColumn
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleColumn, resources.GetString("ultraNumericEditorFromSampleColumn.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromSampleColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromSampleColumn.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorFromSampleColumn, "ultraNumericEditorFromSampleColumn");
            this.ultraNumericEditorFromSampleColumn.MaskInput = "-nn";
            this.ultraNumericEditorFromSampleColumn.Name = "ultraNumericEditorFromSampleColumn";
            this.ultraNumericEditorFromSampleColumn.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromSampleColumn, ((bool)(resources.GetObject("ultraNumericEditorFromSampleColumn.ShowHelp"))));
            this.ultraNumericEditorFromSampleColumn.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraNumericEditorFromSamplePlate
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSamplePlate, resources.GetString("ultraNumericEditorFromSamplePlate.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromSamplePlate.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorFromSamplePlate, "ultraNumericEditorFromSamplePlate");
            this.ultraNumericEditorFromSamplePlate.MaskInput = "-n";
            this.ultraNumericEditorFromSamplePlate.Name = "ultraNumericEditorFromSamplePlate";
            this.ultraNumericEditorFromSamplePlate.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromSamplePlate, ((bool)(resources.GetObject("ultraNumericEditorFromSamplePlate.ShowHelp"))));
            this.ultraNumericEditorFromSamplePlate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraNumericEditorFromSampleRow
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleRow, resources.GetString("ultraNumericEditorFromSampleRow.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromSampleRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromSampleRow.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorFromSampleRow, "ultraNumericEditorFromSampleRow");
            this.ultraNumericEditorFromSampleRow.MaskInput = "-nn";
            this.ultraNumericEditorFromSampleRow.Name = "ultraNumericEditorFromSampleRow";
            this.ultraNumericEditorFromSampleRow.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromSampleRow, ((bool)(resources.GetObject("ultraNumericEditorFromSampleRow.ShowHelp"))));
            this.ultraNumericEditorFromSampleRow.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraOptionSetFrom
            // 
            this.ultraOptionSetFrom.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFrom, resources.GetString("ultraOptionSetFrom.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetFrom.HelpNavigator"))));
            this.ultraOptionSetFrom.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            this.ultraOptionSetFrom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ultraOptionSetFrom.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetFrom, "ultraOptionSetFrom");
            this.ultraOptionSetFrom.Name = "ultraOptionSetFrom";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetFrom, ((bool)(resources.GetObject("ultraOptionSetFrom.ShowHelp"))));
            this.ultraOptionSetFrom.TextIndentation = 10;
            this.ultraOptionSetFrom.ValueChanged += new System.EventHandler(this.ultraOptionSetFrom_ValueChanged);
            // 
            // panelValve
            // 
            resources.ApplyResources(this.panelValve, "panelValve");
            this.panelValve.Controls.Add(this.ultraLabelValve);
            this.panelValve.Controls.Add(this.ultraOptionSetValve);
            this.helpProviderPTUI.SetHelpKeyword(this.panelValve, resources.GetString("panelValve.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelValve.HelpNavigator"))));
            this.panelValve.Name = "panelValve";
            this.helpProviderPTUI.SetShowHelp(this.panelValve, ((bool)(resources.GetObject("panelValve.ShowHelp"))));
            // 
            // ultraLabelValve
            // 
            resources.ApplyResources(this.ultraLabelValve, "ultraLabelValve");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelValve, resources.GetString("ultraLabelValve.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelValve.HelpNavigator"))));
            this.ultraLabelValve.Name = "ultraLabelValve";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelValve, ((bool)(resources.GetObject("ultraLabelValve.ShowHelp"))));
            // 
            // ultraOptionSetValve
            // 
            this.ultraOptionSetValve.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetValve, resources.GetString("ultraOptionSetValve.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetValve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetValve.HelpNavigator"))));
            this.ultraOptionSetValve.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem7.DataValue = "";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem8.DataValue = "";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem9.DataValue = "";
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem10.DataValue = "";
            resources.ApplyResources(valueListItem10, "valueListItem10");
            this.ultraOptionSetValve.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            this.ultraOptionSetValve.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetValve, "ultraOptionSetValve");
            this.ultraOptionSetValve.Name = "ultraOptionSetValve";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetValve, ((bool)(resources.GetObject("ultraOptionSetValve.ShowHelp"))));
            this.ultraOptionSetValve.TextIndentation = 10;
            this.ultraOptionSetValve.ValueChanged += new System.EventHandler(this.ultraOptionSetValve_ValueChanged);
            // 
            // panelOffset
            // 
            resources.ApplyResources(this.panelOffset, "panelOffset");
            this.panelOffset.Controls.Add(this.ultraLabelUseOffset);
            this.panelOffset.Controls.Add(this.ultraLabelUseOffsetUnit);
            this.panelOffset.Controls.Add(this.ultraNumericEditorUseOffset);
            this.panelOffset.Controls.Add(this.ultraOptionSetUseOffset);
            this.helpProviderPTUI.SetHelpKeyword(this.panelOffset, resources.GetString("panelOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelOffset.HelpNavigator"))));
            this.panelOffset.Name = "panelOffset";
            this.helpProviderPTUI.SetShowHelp(this.panelOffset, ((bool)(resources.GetObject("panelOffset.ShowHelp"))));
            // 
            // ultraLabelUseOffset
            // 
            resources.ApplyResources(this.ultraLabelUseOffset, "ultraLabelUseOffset");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffset, resources.GetString("ultraLabelUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffset.HelpNavigator"))));
            this.ultraLabelUseOffset.Name = "ultraLabelUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffset, ((bool)(resources.GetObject("ultraLabelUseOffset.ShowHelp"))));
            // 
            // ultraLabelUseOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelUseOffsetUnit, "ultraLabelUseOffsetUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffsetUnit, resources.GetString("ultraLabelUseOffsetUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffsetUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffsetUnit.HelpNavigator"))));
            this.ultraLabelUseOffsetUnit.Name = "ultraLabelUseOffsetUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffsetUnit, ((bool)(resources.GetObject("ultraLabelUseOffsetUnit.ShowHelp"))));
            // 
            // ultraNumericEditorUseOffset
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorUseOffset, resources.GetString("ultraNumericEditorUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorUseOffset.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorUseOffset, "ultraNumericEditorUseOffset");
            this.ultraNumericEditorUseOffset.MaskInput = "{double:-2.1}";
            this.ultraNumericEditorUseOffset.Name = "ultraNumericEditorUseOffset";
            this.ultraNumericEditorUseOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorUseOffset.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorUseOffset, ((bool)(resources.GetObject("ultraNumericEditorUseOffset.ShowHelp"))));
            this.ultraNumericEditorUseOffset.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraOptionSetUseOffset
            // 
            this.ultraOptionSetUseOffset.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetUseOffset, resources.GetString("ultraOptionSetUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetUseOffset.HelpNavigator"))));
            this.ultraOptionSetUseOffset.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem11.DataValue = "";
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem12.DataValue = "";
            resources.ApplyResources(valueListItem12, "valueListItem12");
            this.ultraOptionSetUseOffset.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12});
            this.ultraOptionSetUseOffset.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetUseOffset, "ultraOptionSetUseOffset");
            this.ultraOptionSetUseOffset.Name = "ultraOptionSetUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetUseOffset, ((bool)(resources.GetObject("ultraOptionSetUseOffset.ShowHelp"))));
            this.ultraOptionSetUseOffset.TextIndentation = 10;
            this.ultraOptionSetUseOffset.ValueChanged += new System.EventHandler(this.ultraOptionSetUseOffset_ValueChanged);
            // 
            // panelFor
            // 
            resources.ApplyResources(this.panelFor, "panelFor");
            this.panelFor.Controls.Add(this.ultraLabelFor);
            this.panelFor.Controls.Add(this.ultraLabelForUnit);
            this.panelFor.Controls.Add(this.ultraNumericEditorFor);
            this.helpProviderPTUI.SetHelpKeyword(this.panelFor, resources.GetString("panelFor.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelFor.HelpNavigator"))));
            this.panelFor.Name = "panelFor";
            this.helpProviderPTUI.SetShowHelp(this.panelFor, ((bool)(resources.GetObject("panelFor.ShowHelp"))));
            // 
            // ultraLabelFor
            // 
            resources.ApplyResources(this.ultraLabelFor, "ultraLabelFor");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFor, resources.GetString("ultraLabelFor.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFor.HelpNavigator"))));
            this.ultraLabelFor.Name = "ultraLabelFor";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFor, ((bool)(resources.GetObject("ultraLabelFor.ShowHelp"))));
            // 
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
            // 
            // ultraNumericEditorFor
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "{double:4.0}";
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            this.ultraNumericEditorFor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // PTValve
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTValve";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.VisibleChanged += new System.EventHandler(this.PTValve_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelFrom.ResumeLayout(false);
            this.panelFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFromLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromVial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleTray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSamplePlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFrom)).EndInit();
            this.panelValve.ResumeLayout(false);
            this.panelValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetValve)).EndInit();
            this.panelOffset.ResumeLayout(false);
            this.panelOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).EndInit();
            this.panelFor.ResumeLayout(false);
            this.panelFor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Releases the designer component container only on an explicit dispose, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // On finalizer-driven disposal (disposing false), managed components are left alone.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
