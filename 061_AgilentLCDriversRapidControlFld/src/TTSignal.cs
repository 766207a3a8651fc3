/*
 * Builds the time-table editor for a signal-change entry. A second binding source over the entry's
 * "FldSignal" member feeds an option set of wavelength modes and a numeric wavelength editor.
 * Edits write back to that member at once. The editor and its unit label are enabled only while
 * WavelengthValueSpecified is true.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    public partial class TTSignal : FldTTBase
    {
        public TTSignal(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();
            this.InitializeHelp(this.helpProviderTTUI, "LC_FLD_Method_TTChangeSignalAEmission.htm");

            // Create fix single BindingSource, it will be used by all CompoundVariable bindings.
            BindingSource mainBS = CreateBindingSource(entry);
            // The controls below bind to this source built on mainBS with the "FldSignal" member,
            // not to the entry itself.
            BindingSource signalBS = CreateBindingSource(mainBS, "FldSignal");

            // The option set lists each item's DisplayText but stores its Value, so the bound
            // WavelengthMode receives the Value member.
            this.ultraOptionSetSignal.DataSource = FldMethod.GetWavelengthModeEnumStringList();
            this.ultraOptionSetSignal.DisplayMember = "DisplayText";
            this.ultraOptionSetSignal.ValueMember = "Value";

            this.ultraOptionSetSignal.DataBindings.Add(
                new Binding("Value", signalBS, "WavelengthMode", true, DataSourceUpdateMode.OnPropertyChanged));

            this.ultraNumericEditorSignal.DataBindings.Add("Value", signalBS, "WavelengthValue",
                true, DataSourceUpdateMode.OnPropertyChanged);

            // Enabled is bound one-way, so the entry decides when a wavelength value can be typed.
            this.ultraNumericEditorSignal.DataBindings.Add("Enabled", signalBS, "WavelengthValueSpecified",
                true, DataSourceUpdateMode.Never);
            this.ultraLabelSignalUnit.DataBindings.Add("Enabled", signalBS, "WavelengthValueSpecified",
                true, DataSourceUpdateMode.Never);
        }
    }
}
