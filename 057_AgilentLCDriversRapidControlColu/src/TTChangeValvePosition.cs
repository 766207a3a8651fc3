using System.Windows.Forms;

using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    /// <summary>
    /// The UI widget for the ColumnComp Change Column Valve Position timetable entry
    /// </summary>
    public partial class TTChangeValvePosition : ColumnCompTTBase
    {
        /// <summary>
        /// Initializes a new instance of the TTChangeValvePosition class
        /// </summary>
        /// <param name="entry">the timetable entry business object</param>
        /// <param name="TimeTableUltraGrid">the timetable ultraGrid</param>
        public TTChangeValvePosition(TimeTableEntryBaseType entry,
                                      Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Setup UI rendering components
            InitializeComponent();
            // Unlike the temperature panel, only the base helper is called here, so the controls
            // keep the help keywords applied from resources in InitializeComponent.
            InitializeHelp(helpProviderTTUI, "LC_ColumnComp_Method_TTChangeValvePosition.htm");

            BindingSource businessObjectBindingSource = CreateBindingSource(entry);

            // DataSource must be set before the Bands[0] lookups below, which only have columns
            // once a list is bound.
            ultraComboValvePosition.DataSource = ColumnCompMethod.GetValvePositionTTModeEnumStringList(Configuration); 
            ultraComboValvePosition.DisplayMember = "DisplayText";
            ultraComboValvePosition.ValueMember = "Value";
            // OnPropertyChanged writes each selection straight to ColumnValvePosition instead of
            // waiting for validation.
            ultraComboValvePosition.DataBindings.Add("Value",
                                                     businessObjectBindingSource,
                                                     "ColumnValvePosition",
                                                     true, DataSourceUpdateMode.OnPropertyChanged);

            // Columns are addressed by index, so this relies on the list item type yielding at
            // least two columns in this order.
            ultraComboValvePosition.DisplayLayout.Bands[0].Columns[0].Width = ultraComboValvePosition.Width;
            ultraComboValvePosition.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboValvePosition.DisplayLayout.Bands[0].ColHeadersVisible = false;
        } // constructor TTChangeValvePosition

    }
}
