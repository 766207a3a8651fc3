/*
 * Edits one time-table entry that changes temperature. The constructor builds the designer
 * controls and attaches help. It then binds the option set and numeric editor to the entry's
 * TemperatureControl member through a two-level binding source chain, so edits flow back to the
 * entry on each property change.
 */
using System.Resources;
using System.Windows.Forms;
using AC = Agilent.LCDrivers.ColumnComp;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.ColumnComp;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public partial class TTTemperatureControl : ColumnCompTTBase
    {

        #region class init

        public TTTemperatureControl(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry,
                                    UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Must run first, because the bound controls and help provider are created here and
            // bindings added earlier would hit null fields.
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "LC_ColumnCompCluster_Method_TTChangeTemperature.htm");

            BindingSource temperatureBindingSource = CreateBindingSource(entry);
            // Nested source over the entry's TemperatureControl member, so each binding below
            // names only its own property.
            BindingSource temperatureControlSource = CreateBindingSource(temperatureBindingSource, "TemperatureControl");
            
            // The option set's data values are "NotControlled" and "TemperatureSet", and
            // OnPropertyChanged writes a new choice to the entry at once.
            ultraOptionSet1.DataBindings.Add("Value",
                                             temperatureControlSource,
                                             "TemperatureControlMode",
                                             true,
                                             System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            ultraNumericEditorTemperature.DataBindings.Add("Value",
                                                           temperatureControlSource,
                                                           "Temperature",
                                                           true,
                                                           System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Enabled follows TemperatureSpecified one way only; Never keeps the editor from
            // writing Enabled back to the entry.
            ultraNumericEditorTemperature.DataBindings.Add("Enabled",
                                                           temperatureControlSource,
                                                           "TemperatureSpecified",
                                                           true,
                                                           System.Windows.Forms.DataSourceUpdateMode.Never);
        }

        #endregion class init
    }
}
