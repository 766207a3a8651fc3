/*
 * An editor panel for one PMT gain time-table entry: a label and a numeric editor in a group box,
 * with the editor's value bound to the entry's PMTGain property and F1 help pointing at its help
 * page. The constructor builds the controls first, since the help setup and the binding both use
 * controls that InitializeComponent creates.
 */
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// UserControl which supports the entries of type ChangePMTGain
    /// </summary>
    public class TTPMT : FldTTBase
    {
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelPMTGain;
        private TallalorNumericEditor ultraNumericEditorPMTGain;
        private HelpProvider helpProviderTTUI;

        /// <summary>
        /// Initializes a new instance of the <see cref="TTPMT"/> class.
        /// </summary>
        /// <param name="entry">The entry.</param>
        /// <param name="TimeTableUltraGrid">The time table ultra grid.</param>
        public TTPMT(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "LC_FLD_Method_TTChangePMTGain.htm");

            BindingSource TimeTableEntry = CreateBindingSource(entry);

            // With formatting on and OnPropertyChanged, each change of the editor's value is
            // written to the entry at once, not only when the editor loses focus.
            ultraNumericEditorPMTGain.DataBindings.Add("Value", TimeTableEntry, "PMTGain", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabelPMTGain = new UltraLabel();
            this.ultraNumericEditorPMTGain = new TallalorNumericEditor();
            this.helpProviderTTUI = new HelpProvider();
            this.SuspendLayout();
            this.ultraLabelPMTGain.Location = new System.Drawing.Point(8, 20);
            this.ultraLabelPMTGain.Name = "ultraLabelPMTGain";
            this.ultraLabelPMTGain.Size = new System.Drawing.Size(100, 20);
            this.ultraLabelPMTGain.Text = "PMT Gain";
            this.ultraNumericEditorPMTGain.Location = new System.Drawing.Point(110, 18);
            this.ultraNumericEditorPMTGain.MaskInput = "{double:2.0}";
            this.ultraNumericEditorPMTGain.Name = "ultraNumericEditorPMTGain";
            this.ultraNumericEditorPMTGain.Size = new System.Drawing.Size(80, 21);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPMTGain);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorPMTGain);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTPMT";
            this.Size = new System.Drawing.Size(220, 60);
            this.ResumeLayout(false);
        }
    }
}
