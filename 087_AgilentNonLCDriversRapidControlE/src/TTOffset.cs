/*
 * Edits one time-table entry's offset in a numeric editor bound to that entry, after the designer
 * layout and help topic are set up.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public partial class TTOffset : ElsdTTBase
    {
        public TTOffset(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();
            InitializeHelp(helpProviderTTUI, "LC_Elsd_Method_TTOffset.htm");

            BindingSource bindingSource = CreateBindingSource(entry);
            // OnPropertyChanged writes each edited value into the entry's Offset at once.
            ultraNumericEditorOffset.DataBindings.Add("Value", bindingSource, "Offset", true, DataSourceUpdateMode.OnPropertyChanged);
            // Offset_InputMask takes the place of the designer's "{double:-4.0}" mask and, with
            // Never, is only read.
            ultraNumericEditorOffset.DataBindings.Add("MaskInput", bindingSource, "Offset_InputMask", true, DataSourceUpdateMode.Never);
        }
    }
}
