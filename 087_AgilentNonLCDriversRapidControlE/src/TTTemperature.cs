/*
 * Builds the time-table editor for one temperature entry: the designer creates the controls first,
 * so help setup and data binding must follow it.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.NonLCDrivers.Elsd.ModuleAccess;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public partial class TTTemperature : ElsdTTBase
    {
        public TTTemperature(TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "LC_Elsd_Method_TTTemperature.htm");

            // use data binding
            BindingSource bsTempTableEntry = CreateBindingSource(entry);


            // The entry is updated on every value change, while the user types or spins, not only
            // when focus leaves.
            ultraNumericEditorTemperature.DataBindings.Add("Value", bsTempTableEntry, "Temperature", true, DataSourceUpdateMode.OnPropertyChanged);
            // The mask flows only from the entry to the editor and replaces the designer's default
            // of "nnn".
            ultraNumericEditorTemperature.DataBindings.Add("MaskInput", bsTempTableEntry, "Temperature_InputMask", true, DataSourceUpdateMode.Never);            
        }
    }
}
