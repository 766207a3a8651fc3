/*
 * Builds the editor for a time-table entry that changes a signal: one binding source wraps the
 * entry's signal object, and every input control is bound to it so edits are written back as soon
 * as a property changes. The designer controls must exist before help and bindings are set up, so
 * the constructor keeps that order.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.Dad;

public partial class TTSignalParamSet : DadTTBase
{
    /// <summary>
    /// The entry is cast to both ChangeSignal and MethodPart below, so any other entry type throws
    /// InvalidCastException here.
    /// </summary>
    public TTSignalParamSet(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
        : base(entry, TimeTableUltraGrid)
    {
        InitializeComponent();

        InitializeHelp(helpProviderTTUI, "LC_DAD_Method_TTChangeSignal.htm");

        // On InfinityI devices every input control gets the same help page, replacing the
        // per-control keywords loaded from resources.
        if (DeviceCapability.DeviceSeries == DeviceSeriesEnum.InfinityI)
        {
            helpProviderTTUI.SetHelpKeyword(ultraCombo1, "LC_DAD_Method_TTChangeSignal.htm");
            helpProviderTTUI.SetHelpKeyword(tallalorNumericEditorWavelength, "LC_DAD_Method_TTChangeSignal.htm");
            helpProviderTTUI.SetHelpKeyword(tallalorNumericEditorBandwidth, "LC_DAD_Method_TTChangeSignal.htm");
            helpProviderTTUI.SetHelpKeyword(ultraCheckEditor1, "LC_DAD_Method_TTChangeSignal.htm");
            helpProviderTTUI.SetHelpKeyword(ultraNumericEditorRefWavelength, "LC_DAD_Method_TTChangeSignal.htm");
            helpProviderTTUI.SetHelpKeyword(tallalorNumericEditorRefBandwidth, "LC_DAD_Method_TTChangeSignal.htm");
        }

        BindingSource BS = CreateBindingSource(((ChangeSignal)entry).Signal);

        // The offered signal types depend on how many chromatogram traces the device reports; the
        // combo's value is bound to the signal's ID.
        ultraCombo1.DataSource = DadMethod.GetSignalTypeEnumStringList(((MethodPart)entry).Root.Configuration.DeviceCapability.ChromTraces.Count);
        ultraCombo1.DisplayMember = "DisplayText";
        ultraCombo1.ValueMember = "Value";
        ultraCombo1.DataBindings.Add("Value", BS, "ID", true, DataSourceUpdateMode.OnPropertyChanged);
        // Band columns exist only once DataSource is set, so this must follow it: the first column
        // fills the combo and the second is hidden.
        ultraCombo1.DisplayLayout.Bands[0].Columns[0].Width = ultraCombo1.Width;
        ultraCombo1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
        ultraCombo1.DisplayLayout.Bands[0].ColHeadersVisible = false;

        tallalorNumericEditorWavelength.DataBindings.Add("Value", BS, "Wavelength", true, DataSourceUpdateMode.OnPropertyChanged);
        // Masks come from the signal object one-way (Never), so a user edit never writes a mask
        // back.
        tallalorNumericEditorWavelength.DataBindings.Add(new Binding("MaskInput", BS, "Wavelength_InputMask", true, DataSourceUpdateMode.Never));

        tallalorNumericEditorBandwidth.DataBindings.Add("Value", BS, "Bandwidth", true, DataSourceUpdateMode.OnPropertyChanged);
        tallalorNumericEditorBandwidth.DataBindings.Add(new Binding("MaskInput", BS, "Bandwidth_InputMask", true, DataSourceUpdateMode.Never));

        ultraNumericEditorRefWavelength.DataBindings.Add("Value", BS, "RefWavelength", true, DataSourceUpdateMode.OnPropertyChanged);
        ultraNumericEditorRefWavelength.DataBindings.Add(new Binding("MaskInput", BS, "RefWavelength_InputMask", true, DataSourceUpdateMode.Never));
        // Enabled follows RefWavelengthSpecified, also one-way, so the control is disabled
        // whenever the object says the value is unspecified.
        ultraNumericEditorRefWavelength.DataBindings.Add("Enabled", BS, "RefWavelengthSpecified", true, DataSourceUpdateMode.Never);

        tallalorNumericEditorRefBandwidth.DataBindings.Add("Value", BS, "RefBandwidth", true, DataSourceUpdateMode.OnPropertyChanged);
        tallalorNumericEditorRefBandwidth.DataBindings.Add(new Binding("MaskInput", BS, "RefBandwidth_InputMask", true, DataSourceUpdateMode.Never));
        tallalorNumericEditorRefBandwidth.DataBindings.Add("Enabled", BS, "RefBandwidthSpecified", true, DataSourceUpdateMode.Never);

        ultraCheckEditor1.DataBindings.Add("Checked", BS, "UseReference", true, DataSourceUpdateMode.OnPropertyChanged);

    }
}
