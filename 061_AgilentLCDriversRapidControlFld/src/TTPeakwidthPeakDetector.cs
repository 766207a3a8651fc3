/*
 * An editor panel for one peakwidth time-table entry: a label and a combo in a group box, where
 * the combo lists the peakwidth choices for the current configuration and its value is bound to
 * the entry's Peakwidth property. The constructor builds the controls, then sets up help, then
 * fills the combo, and binds it last.
 */
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// UserControl which supports the entries of type ChangePeakwidthPeakDetector
    /// </summary>
    public class TTPeakwidthPeakDetector : FldTTBase
    {
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelPeakwidth;
        private UltraCombo ultraComboPeakwidth;
        private HelpProvider helpProviderTTUI;

        /// <summary>
        /// Initializes a new instance of the <see cref="TTPeakwidthPeakDetector"/> class.
        /// </summary>
        /// <param name="entry">The entry.</param>
        /// <param name="TimeTableUltraGrid">The time table ultra grid.</param>
        public TTPeakwidthPeakDetector(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "LC_FLD_Method_TTChangePeakwidth.htm");

            BindingSource TimeTableEntry = CreateBindingSource(entry);

            // The choices are those of the method's peakwidth, which depend on the configuration.
            ultraComboPeakwidth.DataSource = FldMethod.GetPeakwidthValueStringList(Configuration);
            // Each item shows its DisplayText and gives its Value to the binding, so the entry's
            // Peakwidth holds the Value, not the shown text.
            ultraComboPeakwidth.DisplayMember = "DisplayText";
            ultraComboPeakwidth.ValueMember = "Value";
            // The list and its members are set before this binding, so the entry's current
            // Peakwidth is looked up among the listed Values.
            ultraComboPeakwidth.DataBindings.Add("Value", TimeTableEntry, "Peakwidth", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabelPeakwidth = new UltraLabel();
            this.ultraComboPeakwidth = new UltraCombo();
            this.helpProviderTTUI = new HelpProvider();
            this.SuspendLayout();
            this.ultraLabelPeakwidth.Location = new System.Drawing.Point(8, 20);
            this.ultraLabelPeakwidth.Name = "ultraLabelPeakwidth";
            this.ultraLabelPeakwidth.Size = new System.Drawing.Size(100, 20);
            this.ultraLabelPeakwidth.Text = "Peakwidth";
            this.ultraComboPeakwidth.Location = new System.Drawing.Point(110, 18);
            this.ultraComboPeakwidth.Name = "ultraComboPeakwidth";
            this.ultraComboPeakwidth.Size = new System.Drawing.Size(200, 21);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPeakwidth);
            this.ultraGroupBox1.Controls.Add(this.ultraComboPeakwidth);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTPeakwidthPeakDetector";
            this.Size = new System.Drawing.Size(330, 60);
            this.ResumeLayout(false);
        }
    }
}
