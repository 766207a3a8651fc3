/*
 * Edits one time-table entry's gain in a numeric editor bound to that entry, after the designer
 * layout and help topic are set up.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public partial class TTGain : ElsdTTBase
    {
        public TTGain(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();
            InitializeHelp(helpProviderTTUI, "LC_Elsd_Method_TTGain.htm");

            BindingSource bindingSource = CreateBindingSource(entry);
            ultraNumericEditorGain.DataBindings.Add("Value", bindingSource, "Gain", true, DataSourceUpdateMode.OnPropertyChanged);
            // The mask is read from the entry's Gain_InputMask in place of the designer's "nnn"
            // and, with Never, is never written back.
            ultraNumericEditorGain.DataBindings.Add("MaskInput", bindingSource, "Gain_InputMask", true, DataSourceUpdateMode.Never);
        }
    }
}
