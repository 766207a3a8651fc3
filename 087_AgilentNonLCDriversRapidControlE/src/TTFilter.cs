/*
 * Edits one time-table entry's noise filter: a drop-down list is filled from the ELSD method's
 * filter choices, two-way bound to the entry's NoiseFilter property, then trimmed to one
 * headerless column.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public partial class TTFilter : ElsdTTBase
    {
        public TTFilter(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();
            InitializeHelp(helpProviderTTUI, "LC_Elsd_Method_TTPeakwidth.htm");

            BindingSource bindingSource = CreateBindingSource(entry);
            ultraComboFilter.DataSource = ElsdMethod.GetNoiseFilterEnumTypeStringList();
            // Each item shows its DisplayText, while its Value is what the binding writes to
            // NoiseFilter.
            ultraComboFilter.DisplayMember = "DisplayText";
            ultraComboFilter.ValueMember = "Value";
            ultraComboFilter.DataBindings.Add("Value", bindingSource, "NoiseFilter", true, DataSourceUpdateMode.OnPropertyChanged);

            UltraGridBand band = ultraComboFilter.DisplayLayout.Bands[0];
            // Only the first column stays visible, sized to the combo's own width.
            band.Columns[0].Width = ultraComboFilter.Width;
            band.Columns[1].Hidden = true;
            band.ColHeadersVisible = false;
        }
    }
}
