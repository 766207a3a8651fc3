/*
 * Edits one eject pretreatment instruction in four panels: amount ejected, destination, speed and
 * offset. The constructor first builds the controls. It then picks a help topic by sampler kind
 * and binds each option set and numeric editor to a sub-object of the instruction. Bindings use
 * OnPropertyChanged, so every edit is written into the instruction at once, and rebinding the
 * option sets fires their ValueChanged handlers. Those handlers enable only the inputs that the
 * current selection needs. VisibleChanged shows or hides the tray fields for the sampler kind and
 * then sizes the control from its panels.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler
{


/// <summary>
/// Relies on the inherited CreateBindingSource, InitializeHelp, Configuration and DeviceCapability
/// members, which the constructor and handlers use but this class does not declare.
/// </summary>
public class PTEject : SamplerPTBase
{
	#region Windows Form Designer generated code


#region //======构造函数
	/// <summary>
	/// The instruction is cast to InstructionEject partway through. Any other instruction type
	/// throws InvalidCastException after the Source binding has already been added.
	/// </summary>
	public PTEject(Agilent.LCDrivers.LCBaseBO.PretreatmentInstrBaseType instruction,Infragistics.Win.UltraWinGrid.UltraGrid PretreatmentUltraGrid)
		: base(instruction, PretreatmentUltraGrid)
	{
		// Has to run before anything else here, because every control and helpProviderPTUI used
		// below is created inside InitializeComponent.
		InitializeComponent();
        // Only IsAls picks the ALS topic; every other sampler kind falls to the HiPALS topic. Each
        // control in a branch gets the same keyword, so F1 on any of them opens one page.
        if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
        {
            this.InitializeHelp(helpProviderPTUI, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(this, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraOptionSetEject, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorEject, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraOptionSetTo, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraTextEditorToLocation, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToVial, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToSampleTray, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToSamplePlate, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToSampleRow, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToSampleColumn, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraOptionSetWith, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorWith, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraOptionSetUseOffset, "LC_ALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorUseOffset, "LC_ALS_Pretreatment_Eject.htm");
        }
        else
        {
            this.InitializeHelp(helpProviderPTUI, "LC_HiPALS_Pretreatment_Eject.htm");

            helpProviderPTUI.SetHelpKeyword(this, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraOptionSetEject, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorEject, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraOptionSetTo, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraTextEditorToLocation, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToVial, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToSampleTray, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToSamplePlate, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToSampleRow, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorToSampleColumn, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraOptionSetWith, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorWith, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraOptionSetUseOffset, "LC_HiPALS_Pretreatment_Eject.htm");
            helpProviderPTUI.SetHelpKeyword(ultraNumericEditorUseOffset, "LC_HiPALS_Pretreatment_Eject.htm");
        }
		// This binding source wraps the instruction itself. The destination option set is bound to
		// its Source property; the other groups bind to sub-objects.
		BindingSource bindingSourceInstr = this.CreateBindingSource(instruction);

		// Setting DataSource replaces the six designer items, so the number of destinations comes
		// from the configuration. That Items.Count later drives the height math in VisibleChanged.
		// DisplayMember and ValueMember pick each list entry's DisplayText for the label and Value
		// for the enum that the handlers cast.
		this.ultraOptionSetTo.DataSource = SamplerPretreatment.GetSamplerEjectDestinationEnumStringList(this.Configuration);
		this.ultraOptionSetTo.DisplayMember = "DisplayText";
		this.ultraOptionSetTo.ValueMember = "Value";
		// Formatting is enabled, and OnPropertyChanged writes each new selection to the
		// instruction immediately rather than when the control loses focus.
		this.ultraOptionSetTo.DataBindings.Add(new Binding("Value", bindingSourceInstr, "Source", true, DataSourceUpdateMode.OnPropertyChanged));


        InstructionEject ejectInst = (InstructionEject)instruction;
        // Volume holds a mode plus a value. The option set and the numeric editor share this
        // source, so both edit the same Volume object.
        BindingSource bindingSourceVolume = CreateBindingSource(ejectInst.Volume);

        this.ultraOptionSetEject.DataSource = SamplerPretreatment.GetSamplerAmountEnumStringList();
        this.ultraOptionSetEject.DisplayMember = "DisplayText";
        this.ultraOptionSetEject.ValueMember = "Value";
        this.ultraOptionSetEject.DataBindings.Add(new Binding("Value", bindingSourceVolume, "VolumeMode", true, DataSourceUpdateMode.OnPropertyChanged));
        this.ultraNumericEditorEject.DataBindings.Add(new Binding("Value", bindingSourceVolume, "VolumeValue", true, DataSourceUpdateMode.OnPropertyChanged));

        BindingSource bindingSourceSpeed = CreateBindingSource(ejectInst.Speed);

        // Unlike the amount and offset lists, the speed choices depend on DeviceCapability, so
        // different samplers can offer different speed modes.
        this.ultraOptionSetWith.DataSource = SamplerPretreatment.GetSamplerSpeedEnumStringList(this.DeviceCapability);
        this.ultraOptionSetWith.DisplayMember = "DisplayText";
        this.ultraOptionSetWith.ValueMember = "Value";

        this.ultraOptionSetWith.DataBindings.Add(new Binding("Value", bindingSourceSpeed, "SpeedMode", true, DataSourceUpdateMode.OnPropertyChanged));
        this.ultraNumericEditorWith.DataBindings.Add(new Binding("Value", bindingSourceSpeed, "SpeedValue", true, DataSourceUpdateMode.OnPropertyChanged));

        BindingSource bindingSourceOffset = CreateBindingSource(ejectInst.Offset);

        this.ultraOptionSetUseOffset.DataSource = SamplerPretreatment.GetSamplerOffsetEnumStringList();
        this.ultraOptionSetUseOffset.DisplayMember = "DisplayText";
        this.ultraOptionSetUseOffset.ValueMember = "Value";

        this.ultraOptionSetUseOffset.DataBindings.Add(new Binding("Value", bindingSourceOffset, "OffsetMode", true, DataSourceUpdateMode.OnPropertyChanged));
        this.ultraNumericEditorUseOffset.DataBindings.Add(new Binding("Value", bindingSourceOffset, "OffsetValue", true, DataSourceUpdateMode.OnPropertyChanged));

        // The free-text location edits UILocationString on SamplerPosition. It is only enabled
        // when the destination is Location.
        BindingSource samperPositionSource = CreateBindingSource(ejectInst.SamplerPosition);
        this.ultraTextEditorToLocation.DataBindings.Add(new Binding("Value", samperPositionSource, "UILocationString", true, DataSourceUpdateMode.OnPropertyChanged));

        BindingSource bindingVialPlus = CreateBindingSource(ejectInst.VialPlus);
        this.ultraNumericEditorToVial.DataBindings.Add(new Binding("Value", bindingVialPlus, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged));

        // Tray, plate, row and column all share one source over TrayPlus, so the four editors
        // address one well position together.
        BindingSource bindingTrayPlus = CreateBindingSource(ejectInst.TrayPlus);
        this.ultraNumericEditorToSampleTray.DataBindings.Add(new Binding("Value", bindingTrayPlus, "Tray", true, DataSourceUpdateMode.OnPropertyChanged));
        this.ultraNumericEditorToSamplePlate.DataBindings.Add(new Binding("Value", bindingTrayPlus, "Unit", true, DataSourceUpdateMode.OnPropertyChanged));
        this.ultraNumericEditorToSampleRow.DataBindings.Add(new Binding("Value", bindingTrayPlus, "Row", true, DataSourceUpdateMode.OnPropertyChanged));
        this.ultraNumericEditorToSampleColumn.DataBindings.Add(new Binding("Value", bindingTrayPlus, "Column", true, DataSourceUpdateMode.OnPropertyChanged));

	}
#endregion


    /// <summary>
    /// Runs on both show and hide. The two capability checks are independent: when neither flag is
    /// true, the tray fields keep their designer visibility. Width is the sum of the four panel
    /// widths plus ten left margins. For example, panels of 150, 200, 150 and 150 with a margin of
    /// 3 give 650 + 30 = 680. The hidden offset panel's width still counts.
    /// </summary>
    private void PTEject_VisibleChanged(object sender, EventArgs e)
    {
        if(this.DeviceCapability.SupportedSamplerCapabilities.IsAls)
        {
            this.ultraLabelToSampleTray.Visible = false;
            this.ultraLabelToSamplePlate.Visible = false;
            this.ultraLabelToSampleRow.Visible = false;
            this.ultraLabelToSampleColumn.Visible = false;
            this.ultraNumericEditorToSampleTray.Visible = false;
            this.ultraNumericEditorToSamplePlate.Visible = false;
            this.ultraNumericEditorToSampleRow.Visible = false;
            this.ultraNumericEditorToSampleColumn.Visible = false;
            this.ultraLabelWidthFix.Visible = false;
        }
        // The tray, plate, row and column inputs, plus ultraLabelWidthFix, appear only for this
        // sampler kind. For ALS they are hidden above.
        if (this.DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop)
        {
            this.ultraLabelToSampleTray.Visible = true;
            this.ultraLabelToSamplePlate.Visible = true;
            this.ultraLabelToSampleRow.Visible = true;
            this.ultraLabelToSampleColumn.Visible = true;
            this.ultraNumericEditorToSampleTray.Visible = true;
            this.ultraNumericEditorToSamplePlate.Visible = true;
            this.ultraNumericEditorToSampleRow.Visible = true;
            this.ultraNumericEditorToSampleColumn.Visible = true;
            this.ultraLabelWidthFix.Visible = true;      
        }

        this.Width = this.panelEject.Width + this.panelTo.Width + this.panelWith.Width + this.panelOffset.Width + 10 * this.tableLayoutPanel1.Margin.Left;
        if (DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop)
        {
            // Each destination item is assumed to take 25 pixels. For example, with Top 20, six
            // items and a top margin of 3, the option-set extent is 20 + 150 + 12 = 182. The
            // height uses whichever is lower down, that extent or the tray editor's bottom.
            if (this.ultraNumericEditorToSampleTray.Bottom + 4 > this.ultraOptionSetTo.Top + this.ultraOptionSetTo.Items.Count * 25 + 4 * this.tableLayoutPanel1.Margin.Top)
            {

                this.Height = this.ultraNumericEditorToSampleTray.Bottom + 4 * this.tableLayoutPanel1.Margin.Top;
            }
            else
            {
                this.Height = this.ultraOptionSetTo.Top + this.ultraOptionSetTo.Items.Count * 25 + 4 * this.tableLayoutPanel1.Margin.Top;
            }
            // Only on this branch is the option set itself resized to 25 pixels per item. On the
            // other branch it keeps its designer height.
            this.ultraOptionSetTo.Height = this.ultraOptionSetTo.Items.Count * 25;
        }
        else
        {
            // Without the tray fields, the height follows the destination list alone, using the
            // same 25-pixels-per-item rule.
            this.Height = this.ultraOptionSetTo.Top + this.ultraOptionSetTo.Items.Count * 25 + 4 * this.tableLayoutPanel1.Margin.Top;
        }
    }

    /// <summary>
    /// Fires when the user picks an item and also when binding pushes the stored VolumeMode in.
    /// Only the Value mode enables the amount editor and its unit label; every other mode disables
    /// both.
    /// </summary>
    private void ultraOptionSetEject_ValueChanged(object sender, EventArgs e)
    {
        VolumeModeEnum volumeMode = (VolumeModeEnum)this.ultraOptionSetEject.Value;
        if (volumeMode == VolumeModeEnum.Value)
        {
            this.ultraNumericEditorEject.Enabled = true;
            this.ultraLabelEjectUnit.Enabled = true;
        }
        else
        {
            this.ultraNumericEditorEject.Enabled = false;
            this.ultraLabelEjectUnit.Enabled = false;
        }
    }

    /// <summary>
    /// Enables exactly the input that names the chosen destination. Location enables the text
    /// editor, Vial the vial number, and Well the four tray-position fields; Sample enables none.
    /// These four keep the offset panel visible. Waste and Seat hide it and disable everything
    /// else. A value outside these cases leaves all states as they were.
    /// </summary>
    private void ultraOptionSetTo_ValueChanged(object sender, EventArgs e)
    {
        switch ((EjectDestinationEnum)this.ultraOptionSetTo.Value)
        {
            case EjectDestinationEnum.Sample:
                this.panelOffset.Visible = true;
                this.ultraTextEditorToLocation.Enabled = false;
                this.ultraLabelToSampleTray.Enabled = false;
                this.ultraLabelToSamplePlate.Enabled = false;
                this.ultraLabelToSampleRow.Enabled = false;
                this.ultraLabelToSampleColumn.Enabled = false;
                this.ultraNumericEditorToSampleTray.Enabled = false;
                this.ultraNumericEditorToSamplePlate.Enabled = false;
                this.ultraNumericEditorToSampleRow.Enabled = false;
                this.ultraNumericEditorToSampleColumn.Enabled = false;
                this.ultraNumericEditorToVial.Enabled = false;
                break;
            case EjectDestinationEnum.Location:
                this.panelOffset.Visible = true;
                this.ultraTextEditorToLocation.Enabled = true;
                this.ultraLabelToSampleTray.Enabled = false;
                this.ultraLabelToSamplePlate.Enabled = false;
                this.ultraLabelToSampleRow.Enabled = false;
                this.ultraLabelToSampleColumn.Enabled = false;
                this.ultraNumericEditorToSampleTray.Enabled = false;
                this.ultraNumericEditorToSamplePlate.Enabled = false;
                this.ultraNumericEditorToSampleRow.Enabled = false;
                this.ultraNumericEditorToSampleColumn.Enabled = false;
                this.ultraNumericEditorToVial.Enabled = false;
                break;
            case EjectDestinationEnum.Vial:
                this.panelOffset.Visible = true;
                this.ultraTextEditorToLocation.Enabled = false;
                this.ultraLabelToSampleTray.Enabled = false;
                this.ultraLabelToSamplePlate.Enabled = false;
                this.ultraLabelToSampleRow.Enabled = false;
                this.ultraLabelToSampleColumn.Enabled = false;
                this.ultraNumericEditorToSampleTray.Enabled = false;
                this.ultraNumericEditorToSamplePlate.Enabled = false;
                this.ultraNumericEditorToSampleRow.Enabled = false;
                this.ultraNumericEditorToSampleColumn.Enabled = false;
                this.ultraNumericEditorToVial.Enabled = true;
                break;
            case EjectDestinationEnum.Well:
                this.panelOffset.Visible = true;
                this.ultraTextEditorToLocation.Enabled = false;
                this.ultraLabelToSampleTray.Enabled = true;
                this.ultraLabelToSamplePlate.Enabled = true;
                this.ultraLabelToSampleRow.Enabled = true;
                this.ultraLabelToSampleColumn.Enabled = true;
                this.ultraNumericEditorToSampleTray.Enabled = true;
                this.ultraNumericEditorToSamplePlate.Enabled = true;
                this.ultraNumericEditorToSampleRow.Enabled = true;
                this.ultraNumericEditorToSampleColumn.Enabled = true;
                this.ultraNumericEditorToVial.Enabled = false;
                break;
            case EjectDestinationEnum.Waste:
            case EjectDestinationEnum.Seat:
                this.panelOffset.Visible = false;
                this.ultraTextEditorToLocation.Enabled = false;
                this.ultraLabelToSampleTray.Enabled = false;
                this.ultraLabelToSamplePlate.Enabled = false;
                this.ultraLabelToSampleRow.Enabled = false;
                this.ultraLabelToSampleColumn.Enabled = false;
                this.ultraNumericEditorToSampleTray.Enabled = false;
                this.ultraNumericEditorToSamplePlate.Enabled = false;
                this.ultraNumericEditorToSampleRow.Enabled = false;
                this.ultraNumericEditorToSampleColumn.Enabled = false;
                this.ultraNumericEditorToVial.Enabled = false;
                break;
        }
    }

    /// <summary>
    /// Default, Maximum and Minimum need no number, so the speed editor and its unit are disabled.
    /// Only the Value mode enables them.
    /// </summary>
    private void ultraOptionSetWith_ValueChanged(object sender, EventArgs e)
    {
        switch ((SpeedModeEnum)this.ultraOptionSetWith.Value)
        {
            case SpeedModeEnum.Default:
            case SpeedModeEnum.Maximum:
            case SpeedModeEnum.Minimum:
                this.ultraNumericEditorWith.Enabled = false;
                this.ultraLabelWithUnit.Enabled = false;
                break;
            case SpeedModeEnum.Value:
                this.ultraNumericEditorWith.Enabled = true;
                this.ultraLabelWithUnit.Enabled = true;
                break;
        }
    }

    /// <summary>
    /// Value enables the offset editor and None disables it. Default changes nothing, so the editor
    /// keeps whatever state the previous selection left.
    /// </summary>
    private void ultraOptionSetUseOffset_ValueChanged(object sender, EventArgs e)
    {
        switch ((OffsetEnum)this.ultraOptionSetUseOffset.Value)
        {
            case OffsetEnum.Value:
                this.ultraNumericEditorUseOffset.Enabled = true;
                this.ultraLabelUseOffsetUnit.Enabled = true;
                break;
            case OffsetEnum.Default:
                break;
            case OffsetEnum.None:
                this.ultraNumericEditorUseOffset.Enabled = false;
                this.ultraLabelUseOffsetUnit.Enabled = false;
                break;
        }
    }

    /// <summary>
    /// The null check lets disposal run when the components container was never created. Base
    /// disposal always runs afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
	/// <summary>
	/// Builds the layout from the resource file. Text, positions and help settings come from
	/// ApplyResources and GetObject entries keyed by control name. The item DataValues set here are
	/// replaced when the constructor assigns each option set's DataSource. The masks limit input:
	/// vial up to three digits, tray and plate one, row and column two, speed four unsigned, amount
	/// a double with two decimals, and offset a signed double with one decimal. BeginInit/EndInit
	/// and Suspend/ResumeLayout bracket the setup so layout runs once at the end. Here the four
	/// ValueChanged handlers and VisibleChanged are attached.
	/// </summary>
	private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTEject));
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorUseOffset_SpinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorToVial_SpinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorToSampleTray_SpinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorToSampleColumn_SpinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorToSamplePlate_SpinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorToSampleRow_SpinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorWith_SpinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton ultraNumericEditorEject_SpinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelOffset = new System.Windows.Forms.Panel();
            this.ultraLabelUseOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorUseOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetUseOffset = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelUseOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.panelTo = new System.Windows.Forms.Panel();
            this.ultraLabelWidthFix = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelToSampleColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelToSampleRow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorToLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelToSamplePlate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorToVial = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelToSampleTray = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorToSampleTray = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorToSampleColumn = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorToSamplePlate = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorToSampleRow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetTo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelWith = new System.Windows.Forms.Panel();
            this.ultraLabelWith = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWith = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetWith = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelWithUnit = new Infragistics.Win.Misc.UltraLabel();
            this.panelEject = new System.Windows.Forms.Panel();
            this.ultraLabelEject = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorEject = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetEject = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelEjectUnit = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).BeginInit();
            this.panelTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorToLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToVial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToSampleTray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToSampleColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToSamplePlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToSampleRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTo)).BeginInit();
            this.panelWith.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWith)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWith)).BeginInit();
            this.panelEject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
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
            this.tableLayoutPanel1.Controls.Add(this.panelOffset, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelTo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelWith, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelEject, 0, 0);
            this.helpProviderPTUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderPTUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // panelOffset
            // 
            resources.ApplyResources(this.panelOffset, "panelOffset");
            this.panelOffset.Controls.Add(this.ultraLabelUseOffset);
            this.panelOffset.Controls.Add(this.ultraNumericEditorUseOffset);
            this.panelOffset.Controls.Add(this.ultraOptionSetUseOffset);
            this.panelOffset.Controls.Add(this.ultraLabelUseOffsetUnit);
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
            // ultraNumericEditorUseOffset
            // 
            this.ultraNumericEditorUseOffset.ButtonsRight.Add(ultraNumericEditorUseOffset_SpinEditorButton);
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorUseOffset, resources.GetString("ultraNumericEditorUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorUseOffset.HelpNavigator"))));
            this.ultraNumericEditorUseOffset.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorUseOffset, "ultraNumericEditorUseOffset");
            this.ultraNumericEditorUseOffset.MaskInput = "{double:-2.1}";
            this.ultraNumericEditorUseOffset.Name = "ultraNumericEditorUseOffset";
            this.ultraNumericEditorUseOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorUseOffset.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorUseOffset, ((bool)(resources.GetObject("ultraNumericEditorUseOffset.ShowHelp"))));
            // 
            // ultraOptionSetUseOffset
            // 
            this.ultraOptionSetUseOffset.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetUseOffset, resources.GetString("ultraOptionSetUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetUseOffset.HelpNavigator"))));
            this.ultraOptionSetUseOffset.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetUseOffset.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetUseOffset.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetUseOffset, "ultraOptionSetUseOffset");
            this.ultraOptionSetUseOffset.Name = "ultraOptionSetUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetUseOffset, ((bool)(resources.GetObject("ultraOptionSetUseOffset.ShowHelp"))));
            this.ultraOptionSetUseOffset.TextIndentation = 10;
            this.ultraOptionSetUseOffset.ValueChanged += new System.EventHandler(this.ultraOptionSetUseOffset_ValueChanged);
            // 
            // ultraLabelUseOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelUseOffsetUnit, "ultraLabelUseOffsetUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffsetUnit, resources.GetString("ultraLabelUseOffsetUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffsetUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffsetUnit.HelpNavigator"))));
            this.ultraLabelUseOffsetUnit.Name = "ultraLabelUseOffsetUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffsetUnit, ((bool)(resources.GetObject("ultraLabelUseOffsetUnit.ShowHelp"))));
            // 
            // panelTo
            // 
            resources.ApplyResources(this.panelTo, "panelTo");
            this.panelTo.Controls.Add(this.ultraLabelWidthFix);
            this.panelTo.Controls.Add(this.ultraLabel2);
            this.panelTo.Controls.Add(this.ultraLabelTo);
            this.panelTo.Controls.Add(this.ultraLabelToSampleColumn);
            this.panelTo.Controls.Add(this.ultraLabelToSampleRow);
            this.panelTo.Controls.Add(this.ultraTextEditorToLocation);
            this.panelTo.Controls.Add(this.ultraLabelToSamplePlate);
            this.panelTo.Controls.Add(this.ultraNumericEditorToVial);
            this.panelTo.Controls.Add(this.ultraLabelToSampleTray);
            this.panelTo.Controls.Add(this.ultraNumericEditorToSampleTray);
            this.panelTo.Controls.Add(this.ultraNumericEditorToSampleColumn);
            this.panelTo.Controls.Add(this.ultraNumericEditorToSamplePlate);
            this.panelTo.Controls.Add(this.ultraNumericEditorToSampleRow);
            this.panelTo.Controls.Add(this.ultraOptionSetTo);
            this.helpProviderPTUI.SetHelpKeyword(this.panelTo, resources.GetString("panelTo.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelTo.HelpNavigator"))));
            this.panelTo.Name = "panelTo";
            this.helpProviderPTUI.SetShowHelp(this.panelTo, ((bool)(resources.GetObject("panelTo.ShowHelp"))));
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
            // ultraLabelTo
            // 
            resources.ApplyResources(this.ultraLabelTo, "ultraLabelTo");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelTo, resources.GetString("ultraLabelTo.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTo.HelpNavigator"))));
            this.ultraLabelTo.Name = "ultraLabelTo";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelTo, ((bool)(resources.GetObject("ultraLabelTo.ShowHelp"))));
            // 
            // ultraLabelToSampleColumn
            // 
            resources.ApplyResources(this.ultraLabelToSampleColumn, "ultraLabelToSampleColumn");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelToSampleColumn, resources.GetString("ultraLabelToSampleColumn.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelToSampleColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelToSampleColumn.HelpNavigator"))));
            this.ultraLabelToSampleColumn.Name = "ultraLabelToSampleColumn";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelToSampleColumn, ((bool)(resources.GetObject("ultraLabelToSampleColumn.ShowHelp"))));
            // 
            // ultraLabelToSampleRow
            // 
            resources.ApplyResources(this.ultraLabelToSampleRow, "ultraLabelToSampleRow");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelToSampleRow, resources.GetString("ultraLabelToSampleRow.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelToSampleRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelToSampleRow.HelpNavigator"))));
            this.ultraLabelToSampleRow.Name = "ultraLabelToSampleRow";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelToSampleRow, ((bool)(resources.GetObject("ultraLabelToSampleRow.ShowHelp"))));
            // 
            // ultraTextEditorToLocation
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorToLocation, resources.GetString("ultraTextEditorToLocation.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraTextEditorToLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorToLocation.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorToLocation, "ultraTextEditorToLocation");
            this.ultraTextEditorToLocation.Name = "ultraTextEditorToLocation";
            this.helpProviderPTUI.SetShowHelp(this.ultraTextEditorToLocation, ((bool)(resources.GetObject("ultraTextEditorToLocation.ShowHelp"))));
            // 
            // ultraLabelToSamplePlate
            // 
            resources.ApplyResources(this.ultraLabelToSamplePlate, "ultraLabelToSamplePlate");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelToSamplePlate, resources.GetString("ultraLabelToSamplePlate.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelToSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelToSamplePlate.HelpNavigator"))));
            this.ultraLabelToSamplePlate.Name = "ultraLabelToSamplePlate";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelToSamplePlate, ((bool)(resources.GetObject("ultraLabelToSamplePlate.ShowHelp"))));
            // 
            // ultraNumericEditorToVial
            // 
            this.ultraNumericEditorToVial.ButtonsRight.Add(ultraNumericEditorToVial_SpinEditorButton);
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorToVial, resources.GetString("ultraNumericEditorToVial.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorToVial, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorToVial.HelpNavigator"))));
            this.ultraNumericEditorToVial.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorToVial, "ultraNumericEditorToVial");
            this.ultraNumericEditorToVial.MaskInput = "-nnn";
            this.ultraNumericEditorToVial.Name = "ultraNumericEditorToVial";
            this.ultraNumericEditorToVial.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorToVial, ((bool)(resources.GetObject("ultraNumericEditorToVial.ShowHelp"))));
            // 
            // ultraLabelToSampleTray
            // 
            resources.ApplyResources(this.ultraLabelToSampleTray, "ultraLabelToSampleTray");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelToSampleTray, resources.GetString("ultraLabelToSampleTray.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelToSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelToSampleTray.HelpNavigator"))));
            this.ultraLabelToSampleTray.Name = "ultraLabelToSampleTray";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelToSampleTray, ((bool)(resources.GetObject("ultraLabelToSampleTray.ShowHelp"))));
            // 
            // ultraNumericEditorToSampleTray
            // 
            this.ultraNumericEditorToSampleTray.ButtonsRight.Add(ultraNumericEditorToSampleTray_SpinEditorButton);
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorToSampleTray, resources.GetString("ultraNumericEditorToSampleTray.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorToSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorToSampleTray.HelpNavigator"))));
            this.ultraNumericEditorToSampleTray.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorToSampleTray, "ultraNumericEditorToSampleTray");
            this.ultraNumericEditorToSampleTray.MaskInput = "-n";
            this.ultraNumericEditorToSampleTray.Name = "ultraNumericEditorToSampleTray";
            this.ultraNumericEditorToSampleTray.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorToSampleTray, ((bool)(resources.GetObject("ultraNumericEditorToSampleTray.ShowHelp"))));
            // 
            // ultraNumericEditorToSampleColumn
            // 
            this.ultraNumericEditorToSampleColumn.ButtonsRight.Add(ultraNumericEditorToSampleColumn_SpinEditorButton);
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorToSampleColumn, resources.GetString("ultraNumericEditorToSampleColumn.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorToSampleColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorToSampleColumn.HelpNavigator"))));
            this.ultraNumericEditorToSampleColumn.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorToSampleColumn, "ultraNumericEditorToSampleColumn");
            this.ultraNumericEditorToSampleColumn.MaskInput = "-nn";
            this.ultraNumericEditorToSampleColumn.Name = "ultraNumericEditorToSampleColumn";
            this.ultraNumericEditorToSampleColumn.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorToSampleColumn, ((bool)(resources.GetObject("ultraNumericEditorToSampleColumn.ShowHelp"))));
            // 
            // ultraNumericEditorToSamplePlate
            // 
            this.ultraNumericEditorToSamplePlate.ButtonsRight.Add(ultraNumericEditorToSamplePlate_SpinEditorButton);
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorToSamplePlate, resources.GetString("ultraNumericEditorToSamplePlate.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorToSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorToSamplePlate.HelpNavigator"))));
            this.ultraNumericEditorToSamplePlate.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorToSamplePlate, "ultraNumericEditorToSamplePlate");
            this.ultraNumericEditorToSamplePlate.MaskInput = "-n";
            this.ultraNumericEditorToSamplePlate.Name = "ultraNumericEditorToSamplePlate";
            this.ultraNumericEditorToSamplePlate.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorToSamplePlate, ((bool)(resources.GetObject("ultraNumericEditorToSamplePlate.ShowHelp"))));
            // 
            // ultraNumericEditorToSampleRow
            // 
            this.ultraNumericEditorToSampleRow.ButtonsRight.Add(ultraNumericEditorToSampleRow_SpinEditorButton);
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorToSampleRow, resources.GetString("ultraNumericEditorToSampleRow.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorToSampleRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorToSampleRow.HelpNavigator"))));
            this.ultraNumericEditorToSampleRow.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorToSampleRow, "ultraNumericEditorToSampleRow");
            this.ultraNumericEditorToSampleRow.MaskInput = "-nn";
            this.ultraNumericEditorToSampleRow.Name = "ultraNumericEditorToSampleRow";
            this.ultraNumericEditorToSampleRow.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorToSampleRow, ((bool)(resources.GetObject("ultraNumericEditorToSampleRow.ShowHelp"))));
            // 
            // ultraOptionSetTo
            // 
            this.ultraOptionSetTo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetTo, resources.GetString("ultraOptionSetTo.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetTo.HelpNavigator"))));
            this.ultraOptionSetTo.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem6.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem7.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem8.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem8, "valueListItem8");
            this.ultraOptionSetTo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.ultraOptionSetTo.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetTo, "ultraOptionSetTo");
            this.ultraOptionSetTo.Name = "ultraOptionSetTo";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetTo, ((bool)(resources.GetObject("ultraOptionSetTo.ShowHelp"))));
            this.ultraOptionSetTo.TextIndentation = 10;
            this.ultraOptionSetTo.ValueChanged += new System.EventHandler(this.ultraOptionSetTo_ValueChanged);
            // 
            // panelWith
            // 
            resources.ApplyResources(this.panelWith, "panelWith");
            this.panelWith.Controls.Add(this.ultraLabelWith);
            this.panelWith.Controls.Add(this.ultraNumericEditorWith);
            this.panelWith.Controls.Add(this.ultraOptionSetWith);
            this.panelWith.Controls.Add(this.ultraLabelWithUnit);
            this.helpProviderPTUI.SetHelpKeyword(this.panelWith, resources.GetString("panelWith.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelWith.HelpNavigator"))));
            this.panelWith.Name = "panelWith";
            this.helpProviderPTUI.SetShowHelp(this.panelWith, ((bool)(resources.GetObject("panelWith.ShowHelp"))));
            // 
            // ultraLabelWith
            // 
            resources.ApplyResources(this.ultraLabelWith, "ultraLabelWith");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWith, resources.GetString("ultraLabelWith.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWith.HelpNavigator"))));
            this.ultraLabelWith.Name = "ultraLabelWith";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelWith, ((bool)(resources.GetObject("ultraLabelWith.ShowHelp"))));
            // 
            // ultraNumericEditorWith
            // 
            this.ultraNumericEditorWith.ButtonsRight.Add(ultraNumericEditorWith_SpinEditorButton);
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorWith, resources.GetString("ultraNumericEditorWith.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWith.HelpNavigator"))));
            this.ultraNumericEditorWith.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorWith, "ultraNumericEditorWith");
            this.ultraNumericEditorWith.MaskInput = "nnnn";
            this.ultraNumericEditorWith.Name = "ultraNumericEditorWith";
            this.ultraNumericEditorWith.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorWith, ((bool)(resources.GetObject("ultraNumericEditorWith.ShowHelp"))));
            // 
            // ultraOptionSetWith
            // 
            this.ultraOptionSetWith.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWith, resources.GetString("ultraOptionSetWith.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetWith.HelpNavigator"))));
            this.ultraOptionSetWith.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem9.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem10.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem11.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem12.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem12, "valueListItem12");
            this.ultraOptionSetWith.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.ultraOptionSetWith.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetWith, "ultraOptionSetWith");
            this.ultraOptionSetWith.Name = "ultraOptionSetWith";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetWith, ((bool)(resources.GetObject("ultraOptionSetWith.ShowHelp"))));
            this.ultraOptionSetWith.TextIndentation = 10;
            this.ultraOptionSetWith.ValueChanged += new System.EventHandler(this.ultraOptionSetWith_ValueChanged);
            // 
            // ultraLabelWithUnit
            // 
            resources.ApplyResources(this.ultraLabelWithUnit, "ultraLabelWithUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWithUnit, resources.GetString("ultraLabelWithUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWithUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWithUnit.HelpNavigator"))));
            this.ultraLabelWithUnit.Name = "ultraLabelWithUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelWithUnit, ((bool)(resources.GetObject("ultraLabelWithUnit.ShowHelp"))));
            // 
            // panelEject
            // 
            resources.ApplyResources(this.panelEject, "panelEject");
            this.panelEject.Controls.Add(this.ultraLabelEject);
            this.panelEject.Controls.Add(this.ultraNumericEditorEject);
            this.panelEject.Controls.Add(this.ultraOptionSetEject);
            this.panelEject.Controls.Add(this.ultraLabelEjectUnit);
            this.helpProviderPTUI.SetHelpKeyword(this.panelEject, resources.GetString("panelEject.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelEject, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelEject.HelpNavigator"))));
            this.panelEject.Name = "panelEject";
            this.helpProviderPTUI.SetShowHelp(this.panelEject, ((bool)(resources.GetObject("panelEject.ShowHelp"))));
            // 
            // ultraLabelEject
            // 
            resources.ApplyResources(this.ultraLabelEject, "ultraLabelEject");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelEject, resources.GetString("ultraLabelEject.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelEject, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelEject.HelpNavigator"))));
            this.ultraLabelEject.Name = "ultraLabelEject";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelEject, ((bool)(resources.GetObject("ultraLabelEject.ShowHelp"))));
            // 
            // ultraNumericEditorEject
            // 
            this.ultraNumericEditorEject.ButtonsRight.Add(ultraNumericEditorEject_SpinEditorButton);
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorEject, resources.GetString("ultraNumericEditorEject.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorEject, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorEject.HelpNavigator"))));
            this.ultraNumericEditorEject.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorEject, "ultraNumericEditorEject");
            this.ultraNumericEditorEject.MaskInput = "{double:5.2}";
            this.ultraNumericEditorEject.Name = "ultraNumericEditorEject";
            this.ultraNumericEditorEject.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorEject.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorEject, ((bool)(resources.GetObject("ultraNumericEditorEject.ShowHelp"))));
            // 
            // ultraOptionSetEject
            // 
            this.ultraOptionSetEject.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetEject, resources.GetString("ultraOptionSetEject.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetEject, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEject.HelpNavigator"))));
            this.ultraOptionSetEject.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem13.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem13, "valueListItem13");
            valueListItem14.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem14, "valueListItem14");
            valueListItem15.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            resources.ApplyResources(valueListItem15, "valueListItem15");
            this.ultraOptionSetEject.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15});
            this.ultraOptionSetEject.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetEject, "ultraOptionSetEject");
            this.ultraOptionSetEject.Name = "ultraOptionSetEject";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetEject, ((bool)(resources.GetObject("ultraOptionSetEject.ShowHelp"))));
            this.ultraOptionSetEject.TextIndentation = 10;
            this.ultraOptionSetEject.ValueChanged += new System.EventHandler(this.ultraOptionSetEject_ValueChanged);
            // 
            // ultraLabelEjectUnit
            // 
            resources.ApplyResources(this.ultraLabelEjectUnit, "ultraLabelEjectUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelEjectUnit, resources.GetString("ultraLabelEjectUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelEjectUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelEjectUnit.HelpNavigator"))));
            this.ultraLabelEjectUnit.Name = "ultraLabelEjectUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelEjectUnit, ((bool)(resources.GetObject("ultraLabelEjectUnit.ShowHelp"))));
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // PTEject
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTEject";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.VisibleChanged += new System.EventHandler(this.PTEject_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelOffset.ResumeLayout(false);
            this.panelOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).EndInit();
            this.panelTo.ResumeLayout(false);
            this.panelTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorToLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToVial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToSampleTray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToSampleColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToSamplePlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorToSampleRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTo)).EndInit();
            this.panelWith.ResumeLayout(false);
            this.panelWith.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWith)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWith)).EndInit();
            this.panelEject.ResumeLayout(false);
            this.panelEject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

	}

	#endregion

	/// <summary>
	/// Checked in Dispose. InitializeComponent does not assign it.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorUseOffset;
		private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffsetUnit;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetUseOffset;
		private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffset;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorWith;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWithUnit;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetWith;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWith;
		private Infragistics.Win.Misc.UltraLabel ultraLabelToSampleColumn;
		private Infragistics.Win.Misc.UltraLabel ultraLabelToSampleRow;
		private Infragistics.Win.Misc.UltraLabel ultraLabelToSamplePlate;
		private Infragistics.Win.Misc.UltraLabel ultraLabelToSampleTray;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorToSampleColumn;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorToSampleRow;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorToSamplePlate;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorToSampleTray;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorToVial;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorToLocation;
		/// <summary>
		/// Its item count, after the DataSource is set, drives the control height in
		/// VisibleChanged.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetTo;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTo;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorEject;
		private Infragistics.Win.Misc.UltraLabel ultraLabelEjectUnit;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEject;
		private Infragistics.Win.Misc.UltraLabel ultraLabelEject;
		/// <summary>
		/// Its Margin.Left and Margin.Top scale the width and height computed in VisibleChanged.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Hidden for the Waste and Seat destinations and shown for the others.
		/// </summary>
		private System.Windows.Forms.Panel panelOffset;
		private System.Windows.Forms.Panel panelTo;
		private System.Windows.Forms.Panel panelWith;
		private System.Windows.Forms.Panel panelEject;	
		private System.Windows.Forms.HelpProvider helpProviderPTUI;
		/// <summary>
		/// Shown and hidden together with the tray-position inputs in VisibleChanged.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ultraLabelWidthFix;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
}
}
#pragma warning restore 1591
