/*
 * Edits a multi-wavelength "change signal" timetable entry. After building the designer controls,
 * it picks one help page from the entry's runtime type and points every child control at that
 * page. It then binds the signal ID, wavelength mode and wavelength value to the entry's FldSignal
 * object. The numeric editor and its unit label take their enabled state from
 * WavelengthValueSpecified, so a value can be typed only while the signal reports a specified
 * wavelength.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// editor for the Fluo instruction "Change Signal"
    /// </summary>
    public partial class TTMultiSignal : FldTTBase
    {

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="TimeTableUltraGrid"></param>
        public TTMultiSignal(TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            // The emission page is the fallback, so an entry of any other type still gets a help
            // page.
            string keyword = "LC_FLD_Method_TTChangeMultipleWavelengthsEmission.htm";
            if (entry is ChangeMultiWavelengthSignalEmission)
            {
                keyword = "LC_FLD_Method_TTChangeMultipleWavelengthsEmission.htm";
            }
            else if (entry is ChangeMultiWavelengthSignalExcitation)
            {
                // Only ChangeMultiWavelengthSignalExcitation switches to the excitation page.
                keyword = "LC_FLD_Method_TTChangeMultipleWavelengthsExcitation.htm";
            }
            InitializeHelp(helpProviderTTUI, keyword);

            // These calls replace the per-control keywords that InitializeComponent loaded from
            // resources, so F1 on any child control opens the page chosen above.
            helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetSignalID, keyword);
            helpProviderTTUI.SetHelpKeyword(this.ultraLabelSignalUnit, keyword);
            helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorSignal, keyword);
            helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetSignal, keyword);
            helpProviderTTUI.SetHelpKeyword(this.ultraLabelSignal, keyword);
            helpProviderTTUI.SetHelpKeyword(this.ultraGroupBoxSignal, keyword);

            BindingSource dataSource = CreateBindingSource(entry);
            // This nested source sits over the entry's FldSignal member, so the controls below
            // bind to that signal's properties rather than to the entry itself.
            BindingSource signalSource = CreateBindingSource(dataSource, "FldSignal");

            ultraOptionSetSignalID.DataSource = FldMethod.GetSignalIDEnumStringList();
            ultraOptionSetSignalID.DisplayMember = "DisplayText";
            ultraOptionSetSignalID.ValueMember = "Value";

            ultraOptionSetSignalID.DataBindings.Add(new Binding("Value", signalSource, "ID",
                                                                true, DataSourceUpdateMode.OnPropertyChanged));

            ultraOptionSetSignal.DataSource = FldMethod.GetWavelengthModeEnumStringList();
            ultraOptionSetSignal.DisplayMember = "DisplayText";
            ultraOptionSetSignal.ValueMember = "Value";

            ultraOptionSetSignal.DataBindings.Add(new Binding("Value", signalSource, "WavelengthMode",
                                                                true, DataSourceUpdateMode.OnPropertyChanged));

            ultraNumericEditorSignal.DataBindings.Add("Value", signalSource, "WavelengthValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // DataSourceUpdateMode.Never makes these Enabled bindings one-way: each control
            // follows the flag but never writes its Enabled state back.
            ultraNumericEditorSignal.DataBindings.Add("Enabled", signalSource, "WavelengthValueSpecified", true, DataSourceUpdateMode.Never);
            ultraLabelSignalUnit.DataBindings.Add("Enabled", signalSource, "WavelengthValueSpecified", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on explicit disposal; base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
