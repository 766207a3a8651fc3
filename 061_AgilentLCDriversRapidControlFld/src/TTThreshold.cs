using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// UserControl which supports the entries of type ChangeThreshold
    /// </summary>
    public partial class TTThreshold : FldTTBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TTThreshold"/> class.
        /// </summary>
        /// <param name="entry">The entry.</param>
        /// <param name="TimeTableUltraGrid">The time table ultra grid.</param>
        public TTThreshold(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // The controls are created here, so help setup and binding must follow this call.
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "LC_FLD_Method_TTChangeThreshold.htm");

            BindingSource TimeTableEntry = CreateBindingSource(entry);

            // Threshold is written back on every value change rather than on focus loss.
            // Formatting is enabled so the text converts to and from the entry's type.
            ultraTextEditorThreshold.DataBindings.Add("Value", TimeTableEntry, "Threshold", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="TTThreshold"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Container-owned components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
