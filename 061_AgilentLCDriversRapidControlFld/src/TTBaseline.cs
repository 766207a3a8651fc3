/*
 * Shows a baseline-behaviour editor for one timetable entry. The constructor builds the designer
 * controls and attaches help. It then fills a three-choice option set from the Fld method's list
 * and binds the selected value two-way to the entry's BaselineVariables property.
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
    public partial class TTBaseline : FldTTBase
    {

        public TTBaseline(TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            // Must come after InitializeComponent, because that call creates helpProviderTTUI.
            InitializeHelp(helpProviderTTUI, "LC_FLD_Method_TTChangebaseline.htm");

            BindingSource dataSource = CreateBindingSource(entry);

            ultraOptionSetBaselineBehaviour.DataSource = FldMethod.GetBaselineBehaviourModeEnumStringList();
            ultraOptionSetBaselineBehaviour.DisplayMember = "DisplayText";
            // Each list item gives DisplayText as the caption and Value as the value stored in the
            // entry.
            ultraOptionSetBaselineBehaviour.ValueMember = "Value";

            // OnPropertyChanged writes each new selection into the entry at once rather than
            // waiting for validation.
            ultraOptionSetBaselineBehaviour.DataBindings.Add(new Binding("Value", dataSource, "BaselineVariables",
                                                                true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
