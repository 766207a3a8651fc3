/*
 * Edits one needle pretreatment instruction: the constructor binds the option sets and editors to
 * the instruction and its Offset, SamplerPosition, VialPlus and TrayPlus objects, so edits flow
 * straight back into the instruction. Three ValueChanged handlers then show, hide or enable groups
 * of controls to match the chosen needle action, destination and offset mode. The needle handler
 * calls the destination handler, because it alone restores the offset panel after an Up or Down
 * choice has hidden it. On each visibility change the control hides or shows the tray grid fields
 * by sampler type, then resizes itself from the panel sizes.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Channel;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    public partial class PTNeedle : SamplerPTBase
    {
        /// <summary>
        /// The instruction must be an InstructionNeedle, because the bindings below cast it to one;
        /// any other type throws InvalidCastException.
        /// </summary>
        public PTNeedle(PretreatmentInstrBaseType instruction, Infragistics.Win.UltraWinGrid.UltraGrid PretreatmentUltraGrid)
            : base(instruction, PretreatmentUltraGrid)
        {
            // This must run first, because it creates the controls that the help and binding steps
            // below use.
            InitializeComponent();
            // Samplers that report IsAls get one help topic and all others get the other; each
            // editable control gets the same keyword, so F1 opens that topic anywhere on the
            // panel.
            if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                InitializeHelp(helpProviderPTUI, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(this, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraOptionSetNeedle, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraOptionSetInto, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraTextEditorIntoLocation, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoVial, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoSampleTray, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoSamplePlate, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoSampleRow, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoSampleColumn, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraOptionSetUseOffset, "LC_ALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorUseOffset, "LC_ALS_Pretreatment_Needle.htm");
            }//if
            else
            {
                InitializeHelp(helpProviderPTUI, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(this, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraOptionSetNeedle, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraOptionSetInto, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraTextEditorIntoLocation, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoVial, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoSampleTray, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoSamplePlate, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoSampleRow, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorIntoSampleColumn, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraOptionSetUseOffset, "LC_HiPALS_Pretreatment_Needle.htm");
                helpProviderPTUI.SetHelpKeyword(ultraNumericEditorUseOffset, "LC_HiPALS_Pretreatment_Needle.htm");
            }//else

            // Assign data source to control
            BindingSource bindingSourceInstruction = CreateBindingSource(instruction);
            // The handlers below switch on CheckedIndex cast from enum values, so each list is
            // expected to give its items in the same order as the matching enum's numeric values.
            ultraOptionSetNeedle.DataSource = SamplerPretreatment.GetSamplerNeedleEnumStringList();
            ultraOptionSetNeedle.DisplayMember = "DisplayText";
            ultraOptionSetNeedle.ValueMember = "Value";
            // The ValueChanged handlers were attached in InitializeComponent, so any value change
            // this binding causes also updates the dependent panels; OnPropertyChanged writes each
            // new choice into NeedleFunc at once rather than on validation.
            ultraOptionSetNeedle.DataBindings.Add("Value", bindingSourceInstruction, "NeedleFunc", true, DataSourceUpdateMode.OnPropertyChanged);

            // The destination list depends on the device capability, so its item count can vary,
            // and the height estimate in the visibility handler uses that count.
            ultraOptionSetInto.DataSource = SamplerPretreatment.GetSamplerNeedleDestinationEnumStringList(this.DeviceCapability);
            ultraOptionSetInto.DisplayMember = "DisplayText";
            ultraOptionSetInto.ValueMember = "Value";
            ultraOptionSetInto.DataBindings.Add("Value", bindingSourceInstruction, "Source", true, DataSourceUpdateMode.OnPropertyChanged);

            // Offset mode and offset value share one binding source over the instruction's Offset
            // object, so both editors read and write the same object.
            BindingSource bindingSourceUseOffset = CreateBindingSource(((InstructionNeedle)instruction).Offset);
            ultraOptionSetUseOffset.DataSource = SamplerPretreatment.GetSamplerOffsetEnumStringList();
            ultraOptionSetUseOffset.DisplayMember = "DisplayText";
            ultraOptionSetUseOffset.ValueMember = "Value";
            ultraOptionSetUseOffset.DataBindings.Add("Value", bindingSourceUseOffset, "OffsetMode", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorUseOffset.DataBindings.Add("Value", bindingSourceUseOffset, "OffsetValue", true, DataSourceUpdateMode.OnPropertyChanged);

            // The location text is bound to UILocationString on the sampler position object.
            BindingSource bindingSourcePosition = CreateBindingSource(((InstructionNeedle)instruction).SamplerPosition);
            ultraTextEditorIntoLocation.DataBindings.Add("Value", bindingSourcePosition, "UILocationString", true, DataSourceUpdateMode.OnPropertyChanged);

            // The vial editor, whose mask allows up to three digits with a sign, writes VialNumber
            // on the VialPlus object.
            BindingSource bindingSourceVial = CreateBindingSource(((InstructionNeedle)instruction).VialPlus);
            ultraNumericEditorIntoVial.DataBindings.Add("Value", bindingSourceVial, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged);



            // Tray, plate, row and column all write to the one TrayPlus object; the plate editor
            // maps to its Unit property.
            BindingSource bindingSourceTray = CreateBindingSource(((InstructionNeedle)instruction).TrayPlus);
            ultraNumericEditorIntoSampleTray.DataBindings.Add("Value", bindingSourceTray, "Tray", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorIntoSamplePlate.DataBindings.Add("Value", bindingSourceTray, "Unit", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorIntoSampleRow.DataBindings.Add("Value", bindingSourceTray, "Row", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorIntoSampleColumn.DataBindings.Add("Value", bindingSourceTray, "Column", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Leaves exactly one group of destination inputs enabled for the chosen destination and
        /// hides the offset panel for destinations that take no offset; it ignores sender and e, so
        /// it can be called with nulls.
        /// </summary>
        private void ultraOptionSetInto_ValueChanged(object sender, EventArgs e)
        {
            // CheckedIndex is -1 when nothing is checked; that falls to default and leaves every
            // control as it was.
            switch (ultraOptionSetInto.CheckedIndex)
            {
                // Inject takes an offset but no position input, so every location, vial and tray
                // field is disabled.
                case (int)(NeedleDestination.Inject):
                    panelOffset.Visible = true;
                    ultraTextEditorIntoLocation.Enabled = false;
                    ultraNumericEditorIntoVial.Enabled = false;
                    ultraLabelIntoSampleTray.Enabled = false;
                    ultraLabelIntoSamplePlate.Enabled = false;
                    ultraLabelIntoSampleRow.Enabled = false;
                    ultraLabelIntoSampleColumn.Enabled = false;
                    ultraNumericEditorIntoSampleTray.Enabled = false;
                    ultraNumericEditorIntoSamplePlate.Enabled = false;
                    ultraNumericEditorIntoSampleRow.Enabled = false;
                    ultraNumericEditorIntoSampleColumn.Enabled = false;
                    break;

                // Only the free-text location editor is enabled.
                case (int)(NeedleDestination.Location):
                    panelOffset.Visible = true;
                    ultraTextEditorIntoLocation.Enabled = true;
                    ultraNumericEditorIntoVial.Enabled = false;
                    ultraLabelIntoSampleTray.Enabled = false;
                    ultraLabelIntoSamplePlate.Enabled = false;
                    ultraLabelIntoSampleRow.Enabled = false;
                    ultraLabelIntoSampleColumn.Enabled = false;
                    ultraNumericEditorIntoSampleTray.Enabled = false;
                    ultraNumericEditorIntoSamplePlate.Enabled = false;
                    ultraNumericEditorIntoSampleRow.Enabled = false;
                    ultraNumericEditorIntoSampleColumn.Enabled = false;
                    break;

                // Only the vial number editor is enabled.
                case (int)(NeedleDestination.Vial):
                    panelOffset.Visible = true;
                    ultraTextEditorIntoLocation.Enabled = false;
                    ultraNumericEditorIntoVial.Enabled = true;
                    ultraLabelIntoSampleTray.Enabled = false;
                    ultraLabelIntoSamplePlate.Enabled = false;
                    ultraLabelIntoSampleRow.Enabled = false;
                    ultraLabelIntoSampleColumn.Enabled = false;
                    ultraNumericEditorIntoSampleTray.Enabled = false;
                    ultraNumericEditorIntoSamplePlate.Enabled = false;
                    ultraNumericEditorIntoSampleRow.Enabled = false;
                    ultraNumericEditorIntoSampleColumn.Enabled = false;
                    break;

                // All four tray grid editors and their labels are enabled together, since a sample
                // position needs all of them.
                case (int)(NeedleDestination.SamplePosition):
                    panelOffset.Visible = true;
                    ultraTextEditorIntoLocation.Enabled = false;
                    ultraNumericEditorIntoVial.Enabled = false;
                    ultraLabelIntoSampleTray.Enabled = true;
                    ultraLabelIntoSamplePlate.Enabled = true;
                    ultraLabelIntoSampleRow.Enabled = true;
                    ultraLabelIntoSampleColumn.Enabled = true;
                    ultraNumericEditorIntoSampleTray.Enabled = true;
                    ultraNumericEditorIntoSamplePlate.Enabled = true;
                    ultraNumericEditorIntoSampleRow.Enabled = true;
                    ultraNumericEditorIntoSampleColumn.Enabled = true;
                    break;

                // Wash and Top take neither a position nor an offset, so the offset panel is
                // hidden and every input is disabled.
                case (int)(NeedleDestination.Wash):
                    panelOffset.Visible = false;
                    ultraTextEditorIntoLocation.Enabled = false;
                    ultraNumericEditorIntoVial.Enabled = false;
                    ultraLabelIntoSampleTray.Enabled = false;
                    ultraLabelIntoSamplePlate.Enabled = false;
                    ultraLabelIntoSampleRow.Enabled = false;
                    ultraLabelIntoSampleColumn.Enabled = false;
                    ultraNumericEditorIntoSampleTray.Enabled = false;
                    ultraNumericEditorIntoSamplePlate.Enabled = false;
                    ultraNumericEditorIntoSampleRow.Enabled = false;
                    ultraNumericEditorIntoSampleColumn.Enabled = false;
                    break;

                case (int)(NeedleDestination.Top):
                    panelOffset.Visible = false;
                    ultraTextEditorIntoLocation.Enabled = false;
                    ultraNumericEditorIntoVial.Enabled = false;
                    ultraLabelIntoSampleTray.Enabled = false;
                    ultraLabelIntoSamplePlate.Enabled = false;
                    ultraLabelIntoSampleRow.Enabled = false;
                    ultraLabelIntoSampleColumn.Enabled = false;
                    ultraNumericEditorIntoSampleTray.Enabled = false;
                    ultraNumericEditorIntoSamplePlate.Enabled = false;
                    ultraNumericEditorIntoSampleRow.Enabled = false;
                    ultraNumericEditorIntoSampleColumn.Enabled = false;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// None disables the offset value editor and its unit label; OffsetValue enables both, and
        /// the bound OffsetValue is kept either way.
        /// </summary>
        private void ultraOptionSetUseOffset_ValueChanged(object sender, EventArgs e)
        {
            switch (ultraOptionSetUseOffset.CheckedIndex)
            {
                case (int)(UseOffset.None):
                    ultraNumericEditorUseOffset.Enabled = false;
                    ultraLabelUseOffsetUnit.Enabled = false;
                    break;

                case (int)(UseOffset.OffsetValue):
                    ultraNumericEditorUseOffset.Enabled = true;
                    ultraLabelUseOffsetUnit.Enabled = true;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Shows the destination panel only for Into; Up and Down hide both the destination and
        /// offset panels.
        /// </summary>
        private void ultraOptionSetNeedle_ValueChanged(object sender, EventArgs e)
        {
            switch (ultraOptionSetNeedle.CheckedIndex)
            {
              case (int)(NeedleFunction.Down):
                    panelInto.Visible = false;
                    panelOffset.Visible = false;
                    break;

                case (int)(NeedleFunction.Up):
                    panelInto.Visible = false;
                    panelOffset.Visible = false;
                    break;

                case (int)(NeedleFunction.Into):
                    panelInto.Visible = true;
                    // Rerunning the destination handler restores the offset panel and the enabled
                    // inputs after an Up or Down choice has hidden them; if no destination is
                    // checked, the offset panel stays as it was.
                    ultraOptionSetInto_ValueChanged(null, null);
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Runs on both show and hide, so the layout and size are worked out again each time.
        /// </summary>
        private void PTNeedle_VisibleChanged(object sender, EventArgs e)
        {
            // Samplers that report IsAls hide the four tray grid fields and the width label,
            // leaving location and vial as the position inputs.
            if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                ultraLabelIntoSampleTray.Visible = false;
                ultraLabelIntoSamplePlate.Visible = false;
                ultraLabelIntoSampleRow.Visible = false;
                ultraLabelIntoSampleColumn.Visible = false;

                ultraNumericEditorIntoSampleTray.Visible = false;
                ultraNumericEditorIntoSamplePlate.Visible = false;
                ultraNumericEditorIntoSampleRow.Visible = false;
                ultraNumericEditorIntoSampleColumn.Visible = false;

                // Hide unused label
                ultraLabelWidthFix.Visible = false;
            }//if

            // This test is separate from the IsAls one: when both are true these fields end up
            // visible, and when neither is, they keep the visibility set at design time.
            if (DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop)
            {
                ultraLabelIntoSampleTray.Visible = true;
                ultraLabelIntoSamplePlate.Visible = true;
                ultraLabelIntoSampleRow.Visible = true;
                ultraLabelIntoSampleColumn.Visible = true;

                ultraNumericEditorIntoSampleTray.Visible = true;
                ultraNumericEditorIntoSamplePlate.Visible = true;
                ultraNumericEditorIntoSampleRow.Visible = true;
                ultraNumericEditorIntoSampleColumn.Visible = true;

                ultraLabelWidthFix.Visible = true;
            }//if


            // Change module width and height because of IUT200725 
            this.Width = panelNeedle.Width + panelInto.Width + panelOffset.Width + 8 * tableLayoutPanel1.Margin.Left;
            if (DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop)
            {
                // The destination option set is estimated at 25 pixels per item; for example, with
                // Top 10, six items and a margin of 3, this side is 10 + 150 + 12 = 172, so a tray
                // editor whose Bottom is 180 wins.
                if (ultraNumericEditorIntoSampleTray.Bottom + 4 > (ultraOptionSetInto.Top + ultraOptionSetInto.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top))
                {
                    // In that example the height becomes 180 + 4 × 3 = 192, enough to show the
                    // lowest tray editor.
                    this.Height = ultraNumericEditorIntoSampleTray.Bottom + 4 * tableLayoutPanel1.Margin.Top;
                }//if
                else
                {
                    // Otherwise the option set estimate sets the height, which here is 172.
                    this.Height = ultraOptionSetInto.Top + ultraOptionSetInto.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top;
                }//else
            }//if
            else
            {
                // Without the tray grid fields, only the option set estimate sets the height; the
                // width above is the three panel widths plus eight left margins, for example 150 +
                // 200 + 180 + 24 = 554.
                this.Height = ultraOptionSetInto.Top + ultraOptionSetInto.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top;
            }//else
        }
    }
}
