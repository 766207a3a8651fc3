/*
 * Builds the editor panel for a high-flush post-run step and binds its controls to the program
 * instruction passed in. One root binding source wraps the entry, and two more are built from it
 * for the InletVial and OutletVial members. Edited values are written back to the entry on each
 * property change. Input masks, unit texts and enabled states use DataSourceUpdateMode.Never, so
 * they only flow from the entry to the controls.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class POSTHighFlush : CEPIBase
    {
        public POSTHighFlush(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Must run before any binding below, because it creates the controls those bindings
            // attach to.
            InitializeComponent();
            InitializeHelp(helpProviderPostUI, "CE_CE_Method_Postcondition_HighFlush.htm");

            // The cast throws InvalidCastException if the entry is not a BusinessObject, so the
            // panel cannot be built for such an entry.
            BindingSource bindingSource = CreateBindingSource((BusinessObject)entry);
            // Both vial editors bind to their own source, so their Vialnumber paths resolve
            // against the inlet or outlet vial object rather than the entry itself.
            BindingSource inletVialBindingSource = CreateBindingSource(bindingSource, "InletVial");
            BindingSource outletVialBindingSource = CreateBindingSource(bindingSource, "OutletVial");

            // Clearing first leaves the Value binding added below as the only binding on this
            // editor.
            vialEditorInlet.DataBindings.Clear();
            // DataSource is set before DisplayMember and ValueMember, so those two names are
            // looked up in this list.
            vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorInlet.DisplayMember = "DisplayText";
            vialEditorInlet.ValueMember = "Value";
            // OnPropertyChanged writes Vialnumber as soon as the selection changes, not only when
            // the control loses focus.
            vialEditorInlet.DataBindings.Add(new Binding("Value", inletVialBindingSource, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            vialEditorOutlet.DataBindings.Clear();
            vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorOutlet.DisplayMember = "DisplayText";
            vialEditorOutlet.ValueMember = "Value";
            vialEditorOutlet.DataBindings.Add(new Binding("Value", outletVialBindingSource, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraOptionSetHighFlush.DataSource = CEMethod.GetExternalPressureModeEnumStringList();
            ultraOptionSetHighFlush.DisplayMember = "DisplayText";
            ultraOptionSetHighFlush.ValueMember = "Value";
            ultraOptionSetHighFlush.DataBindings.Add(new Binding("Value", bindingSource, "ExternalPressureMode", true, DataSourceUpdateMode.OnPropertyChanged));

            // The mask comes from the entry and replaces the designer default "nnn"; Never keeps
            // the control from writing it back.
            tallalorNumericEditorHighFlush.DataBindings.Add("MaskInput", bindingSource, "Pressure_InputMask", true, DataSourceUpdateMode.Never);
            // Binds the display form of the pressure, not a raw pressure property.
            tallalorNumericEditorHighFlush.DataBindings.Add("Value", bindingSource, "Pressure_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // With PressureSpecified false, both the pressure editor and its unit label are
            // disabled.
            tallalorNumericEditorHighFlush.DataBindings.Add(new Binding("Enabled", bindingSource, "PressureSpecified", true, DataSourceUpdateMode.Never));
            ultraLabelHighFlushUnit.DataBindings.Add("Text", bindingSource, "Pressure_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelHighFlushUnit.DataBindings.Add(new Binding("Enabled", bindingSource, "PressureSpecified", true, DataSourceUpdateMode.Never));

            // The designer limits this editor to -30 through 30, independent of the bound mask.
            tallalorNumericEditorVoltage.DataBindings.Add("MaskInput", bindingSource, "Voltage_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorVoltage.DataBindings.Add("Value", bindingSource, "Voltage", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelVoltageUnit.DataBindings.Add("Text", bindingSource, "Voltage_Unit", true, DataSourceUpdateMode.Never);

            tallalorNumericEditorCurrent.DataBindings.Add("MaskInput", bindingSource, "Current_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorCurrent.DataBindings.Add("Value", bindingSource, "Current", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelCurrentUnit.DataBindings.Add("Text", bindingSource, "Current_Unit", true, DataSourceUpdateMode.Never);

            tallalorNumericEditorPower.DataBindings.Add("MaskInput", bindingSource, "Power_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorPower.DataBindings.Add("Value", bindingSource, "Power", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelPowerUnit.DataBindings.Add("Text", bindingSource, "Power_Unit", true, DataSourceUpdateMode.Never);

            // The designer limits the duration to 0.1 through 10000, so zero cannot be entered.
            ultraNumericEditorFor.DataBindings.Add("MaskInput", bindingSource, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorFor.DataBindings.Add("Value", bindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelForUnit.DataBindings.Add("Text", bindingSource, "Duration_Unit", true, DataSourceUpdateMode.Never);

            // Same pattern as the vial editors: clear, set the list, then bind Value.
            ultraOptionSetPressureValueMode.DataBindings.Clear();
            ultraOptionSetPressureValueMode.DataSource = CEMethod.GetHighPressureValueModeEnumStringList();
            ultraOptionSetPressureValueMode.DisplayMember = "DisplayText";
            ultraOptionSetPressureValueMode.ValueMember = "Value";
            ultraOptionSetPressureValueMode.DataBindings.Add(new Binding("Value", bindingSource, "HighPressureValueMode", true, DataSourceUpdateMode.OnPropertyChanged));
        }
    }
}
